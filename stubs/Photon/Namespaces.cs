// Stand-in for the namespaces of the Photon library's later versions, which a game file imports but takes nothing from.
namespace Photon.Pun { class Imported {} }
namespace Photon.Realtime { class Imported {} }
