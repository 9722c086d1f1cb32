using UnityEngine;
using UnityEngine.UI;

namespace Invector.CharacterController
{
}
