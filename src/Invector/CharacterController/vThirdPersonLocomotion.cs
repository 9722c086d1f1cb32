using UnityEngine;
using UnityEngine.UI;
using Invector.CharacterController;

namespace Invector.CharacterController
{
}
