using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The other players in the room, as guests in this world. The room's joins and leaves come with their issue; what
/// the player's actions do to a guest is here.
/// </summary>
public class Guest__Manager : MyBehaviour {
	public Manager mag;

	[System.NonSerialized] public List<Guest__Main> guests = new List<Guest__Main>();

	public bool Term_Have_Guest () {
		return guests.Count > 0;
	}

	/// <summary>
	/// Guest Id reels from a slap: step 1 the first swing's way, any other the second's.
	/// </summary>
	public void State__Slap_Bear__1 (int Id, int Step) {
		Set(ref guests[Id].state, Step == 1 ? mag.character.state._id.slap_Bear._1._1 : mag.character.state._id.slap_Bear._1._2);
	}
	public void State__Shy (int Id) {
		Set(ref guests[Id].state, mag.character.state._id.idle.shy);
	}
}
