/*
 * Turns screen touches on this UI rectangle into game taps, ignoring touches inside the joystick
 * rectangle. A press records the finger id and sets move; a release forwards the touch position to
 * the current game's TouchScreen, but only when the current player is human and it is their turn.
 * Drag handlers only track whether a drag is in progress and where it began. All checks read Input
 * touches, so with no active touches nothing is recorded or forwarded.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class TouchOnScreen : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IBeginDragHandler, IEndDragHandler, IDragHandler
{
    bool move;
    /// <summary>
    /// -1 means no finger is tracked; set on press and reset after a forwarded release.
    /// </summary>
    int fingerId = -1;
    public RectTransform joystickRect;

    void Start()
    {
    }

    void Update()
    {
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (GameController.instance.allPlayers.Count > 0)
        {
            // Returns early when the current player is waiting or is AI, so only a human whose
            // turn it is can tap. With an empty player list the check is skipped.
            if ((GameController.instance.allPlayers[GameController.instance.currentPlayerID] != null && GameController.instance.allPlayers[GameController.instance.currentPlayerID].myState == MyState.notMyTurn) || (GameController.instance.allPlayers[GameController.instance.currentPlayerID] != null && GameController.instance.allPlayers[GameController.instance.currentPlayerID].IsAI))
            {
                return;
            }
        }
        for (int i = 0; i < Input.touchCount; i++)
        {
            if (RectTransformUtility.RectangleContainsScreenPoint(this.GetComponent<RectTransform>(), Input.GetTouch(i).position, eventData.pressEventCamera))
            {
                if (RectTransformUtility.RectangleContainsScreenPoint(joystickRect, Input.GetTouch(i).position, eventData.pressEventCamera))
                { }
                else
                {
                    // Only the touch whose position matches the released pointer is forwarded;
                    // break stops after the first match.
                    if (Input.GetTouch(i).position == eventData.position)
                    {
                        GameController.instance.game.TouchScreen(Input.GetTouch(i).position);
                        this.move = false;
                        fingerId = -1;
                        Debug.LogError("ovo je moj touch inputTOuch: " + Input.GetTouch(i).position + " myTouch " + eventData.position);
                        break; 
                    }
                }
            }
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        for (int i = 0; i < Input.touchCount; i++)
        {   
            Debug.LogError("broj touch count: " + Input.touchCount);
            bool inTouchArea = RectTransformUtility.RectangleContainsScreenPoint(this.GetComponent<RectTransform>(), Input.GetTouch(i).position, eventData.pressEventCamera);
            bool inJoystick = RectTransformUtility.RectangleContainsScreenPoint(joystickRect, Input.GetTouch(i).position, eventData.pressEventCamera);
            if (inTouchArea && !inJoystick)
            {
                Debug.LogError("evt pointerID" + eventData.pointerId + " tchPos " + Input.GetTouch(i).fingerId);
                // Every qualifying touch calls this, so with several fingers down the last one in
                // the loop wins.
                OnMouseDownX(Input.GetTouch(i).fingerId);
            }
        }
    }

    public void OnMouseDownX(int fingerID)
    {      
            move = true;
            fingerId = fingerID;
            Debug.Log("Setting fingerID to " + fingerId);        
    }

    bool dragging = false;
    Vector2 dragPos;
    Vector2 offsetVector;

    /// <summary>
    /// Stores the screen position where the drag started.
    /// </summary>
    public void OnBeginDrag(PointerEventData eventData)
    {
        dragging = true;
        dragPos = eventData.position;
    }

    public void OnDrag(PointerEventData eventData)
    {

    }

    public void OnEndDrag(PointerEventData eventData)
    {
        dragging = false;
    }
}
