/*
 * Camera modes, plus a struct holding the four corners of a camera clip plane.
 */
using UnityEngine;

public enum TPCameraMode
{
    FreeDirectional,
    FixedAngle,
    FixedPoint
}

namespace Invector
{
    public struct ClipPlanePoints
    {
        public Vector3 UpperLeft;
        public Vector3 UpperRight;
        public Vector3 LowerLeft;
        public Vector3 LowerRight;
    }
}
