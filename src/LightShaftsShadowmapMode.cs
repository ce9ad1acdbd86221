/*
 * Chooses whether light-shaft shadowmaps are dynamic or static.
 */
using UnityEngine;

public enum LightShaftsShadowmapMode
{
    Dynamic,
    Static
}
