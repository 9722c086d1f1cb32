/*
 * Declares delegate signatures for item slot events: selecting or submitting a single slot, and
 * finishing a whole slot list.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System.Collections.Generic;
using Invector.CharacterController;

namespace Invector.ItemManager
{
    public delegate void ItemSlotEvent(vItemSlot item);
    public delegate void OnSelectSlot(vItemSlot slot);
    public delegate void OnSubmitSlot(vItemSlot slot);
    public delegate void OnCompleteSlotList(List<vItemSlot> slots);
 

}
