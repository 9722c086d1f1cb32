/*
 * Flag enums for hitbox behaviour and hit bar positions, plus a struct holding a box's top,
 * center, and bottom points.
 */
using System;
using UnityEngine;

[Flags]
public enum vHitBoxType
{
    Damage = 1,
    Recoil = 2
}

namespace Invector
{
    /// <summary>
    /// HitBarPoints values are powers of two, so they can be combined; for example, Top | Bottom
    /// equals 5.
    /// </summary>
    [Flags]
    public enum HitBarPoints
    {
        None = 0,
        Top = 1,
        Center = 2,
        Bottom = 4
    }

    public struct BoxPoint
    {
        public Vector3 top;
        public Vector3 center;
        public Vector3 bottom;
    }
}
