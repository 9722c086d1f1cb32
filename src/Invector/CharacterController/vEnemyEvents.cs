using UnityEngine;
using UnityEngine.Events;
namespace Invector.CharacterController
{
}
