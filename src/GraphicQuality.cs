/*
 * Graphics quality levels; high is 0, so it is the default value.
 */
using UnityEngine;

public enum GraphicQuality
{
    high = 0,
    medium = 1,
    low = 2
};
