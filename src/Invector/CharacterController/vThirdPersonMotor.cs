/*
 * Declares the AnimationType enum, which tells humanoid rigs apart from generic ones.
 */
using UnityEngine;
using UnityEngine.UI;

public enum AnimationType
{
    Humanoid,
    Generic
}

namespace Invector.CharacterController
{
}
