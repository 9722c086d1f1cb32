/*
 * Contract for equipment that reacts when an item is equipped or unequipped.
 */
namespace Invector.ItemManager
{
    public interface vIEquipment
    {
      
        void OnEquip(vItem item);
        void OnUnequip(vItem item);
    }
}
