/*
 * Kinds of in-app purchase; None is the zero default.
 */
using UnityEngine;

public enum InAppType
{
    None,
    Timer,
    Map,
    Ads
}
