using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The other players in the room, as guests in this world: one comes (from prefab, under root) when a player joins
/// the room or is found there on joining, standing where its phone said in its outfit (its player properties), moves
/// as its phone tells where it stands, and goes when it leaves or this phone leaves the room. In a room the player
/// tells where it stands whenever it moves. The guests are drawn on copies of the player's figure as it
/// stood at init. What the player's actions do to a guest is here too.
/// </summary>
public class Guest__Manager : MyBehaviour {
	public Manager mag;

	public GameObject root;
	public GameObject prefab;
	[System.NonSerialized] public Player__Image image;

	[System.NonSerialized] public List<Guest__Main> guests = new List<Guest__Main>();

	/// <summary>
	/// The player properties a phone tells the room of itself: its outfit (the dressing ids) and where it stands.
	/// </summary>
	public static _Property _property = new _Property();
	public class _Property {
		public readonly string dressing = "dressing";
		public readonly string position = "position";
	}

	public void Init () {
		GameObject Obj = null;
		ObjInstantiate(ref Obj, mag.player.image.gameObject, root, "Image");
		False(Obj);
		image = Obj.GetComponent<Player__Image>();
	}

	public void _Update () {
		if (mag.multi.Term_Multiplay_Mode()) {
			Position__Tell();
			foreach (Player Player_ in PhotonNetwork.otherPlayers) {
				int Id = Find(Player_.ID.ToString());
				object Position = Player_.customProperties[_property.position];
				if (Id >= 0 && Position != null) {
					Set(ref guests[Id].phy.position.world, (Vector2)Position);
				}
			}
		}
		foreach (Guest__Main Guest in guests) { Guest._Update(); }
	}
	void Position__Tell () {
		if (!Equals(PhotonNetwork.player.customProperties[_property.position], mag.player.phy.position.world)) {
			Hashtable Properties = new Hashtable();
			Properties[_property.position] = mag.player.phy.position.world;
			PhotonNetwork.SetPlayerCustomProperties(Properties);
		}
	}

	public bool Term_Have_Guest () {
		return guests.Count > 0;
	}

	/// <summary>
	/// The index of the guest named Name, -1 when none is.
	/// </summary>
	public int Find (string Name) {
		for (int i = 0; i < guests.Count; i++) {
			if (guests[i].name == Name) { return i; }
		}
		return -1;
	}

	/// <summary>
	/// Player_ comes as a guest; a phone that told nothing of itself stands at the start in the default outfit.
	/// </summary>
	public void Add (Player Player_) {
		GameObject Obj = null;
		ObjInstantiate(ref Obj, prefab, root, Player_.ID.ToString());
		Guest__Main Guest = Obj.GetComponent<Guest__Main>();
		object Dressing = Player_.customProperties[_property.dressing];
		object Position = Player_.customProperties[_property.position];
		Guest.Init(image, Dressing != null ? (int[])((int[])Dressing).Clone() : (int[])_Dressing._id._defaults.Clone(), Position != null ? (Vector2)Position : mag.player.Position__Start());
		guests.Add(Guest);
	}

	public void Remove (int Id) {
		foreach (Objects__Main Main in mag.objects.objects) {
			if (Main._parent.name == guests[Id].name) {
				guests[Id].Objects_Unbind(Main);
				mag.objects.Pick_Down(Main.kind_Id, Main._parent.name, Main._parent.id, guests[Id].phy.position.world, guests[Id].phy.direction);
			}
		}
		guests[Id].effect.End();
		Destroy(guests[Id].gameObject);
		guests.RemoveAt(Id);
	}

	/// <summary>
	/// Guest Id reels from a slap: step 1 the first swing's way, any other the second's.
	/// </summary>
	public void State__Slap_Bear__1 (int Id, int Step) {
		guests[Id].State__Set(Step == 1 ? mag.character.state._id.slap_Bear._1._1 : mag.character.state._id.slap_Bear._1._2);
	}
	public void State__Shy (int Id) {
		guests[Id].State__Set(mag.character.state._id.idle.shy);
	}

	//Photon
	void OnJoinedRoom () {
		Hashtable Properties = new Hashtable();
		Properties[_property.dressing] = mag.player.dressing_Id.Clone();
		Properties[_property.position] = mag.player.phy.position.world;
		PhotonNetwork.SetPlayerCustomProperties(Properties);
		foreach (Player Player_ in PhotonNetwork.otherPlayers) { Add(Player_); }
	}

	void OnPhotonPlayerConnected (Player Player_) {
		Add(Player_);
	}

	void OnPhotonPlayerDisconnected (Player Player_) {
		int Id = Find(Player_.ID.ToString());
		if (Id >= 0) { Remove(Id); }
	}

	void OnLeftRoom () {
		for (int i = guests.Count - 1; i >= 0; i--) { Remove(i); }
	}
}
