/*
 * Contract for components that update their animation from a Vector3 speed.
 */
using UnityEngine;

public interface MyAnimationController
{
    void UpdateAnimationData(Vector3 speed);
}
