/*
 * Kinds of special board field; none is the zero default.
 */
using UnityEngine;

public enum FieldBehaviour
{
    none,
    Home,
    Goal,
    Fire,
    CaveEntrance
}
