// Stand-in for the Invector third-person template: the types that the scripts name in signatures only.
namespace Invector.EventSystems {
	public class Damage { }
	public class vCharacter { }
}

namespace Invector.ItemManager {
	public class vItem { }
	public class vItemSlot { }
}
