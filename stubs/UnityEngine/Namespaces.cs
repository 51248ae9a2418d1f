// Stand-in for namespaces of the Unity engine and its packages that the game's files import but take nothing from.
namespace UnityEngine.UI { class Imported {} }
namespace UnityEngine.U2D { class Imported {} }
