using System.Reflection;
using UnityEngine;

/// <summary>
/// Numbers the palette categories, every tile id and the tile enums. The nature and village palettes and the
/// japanese to text palettes are numbered line by line by their own files; the palettes between them are numbered
/// here in the order their ids are declared, each palette's hidden tiles (its hide group) after its selectable ones,
/// but for the tables whose renderers test a range across their ids (a frame from its floor.top to its square, a
/// wallpaper from red._2 to black ...): those are numbered line by line below, in the order the ranges imply.
/// </summary>
public class Init__Db__Tile__Id : MyBehaviour {
	public Init__Db__Tile__Id__Nature nature;
	public Init__Db__Tile__Id__Other other;

	public void Init () {
		Order__Table(_Tile.slot_Type);
		_Tile.slot_Types = new _Tile.Slot_Types[_Tile.slot_Type.number];
		for (int s = 0; s < _Tile.slot_Types.Length; s++) {
			_Tile.slot_Types[s] = new _Tile.Slot_Types();
		}
		int i = -1;
		Order(ref i, ref _Tile.id.empty);
		nature._Order(ref i);
		Order__Slot(ref i, _Tile.id.home.frame, _Tile.slot_Type.home.frame);
		Order__Slot(ref i, _Tile.id.home.wallpaper, _Tile.slot_Type.home.wallpaper);
		Order__Slot(ref i, _Tile.id.home.door, _Tile.slot_Type.home.door);
		Order__Slot(ref i, _Tile.id.home.window, _Tile.slot_Type.home.window);
		Order__Slot(ref i, _Tile.id.home.curtain, _Tile.slot_Type.home.curtain);
		Order__Slot(ref i, _Tile.id.home.furniture.a, _Tile.slot_Type.home.furniture.a);
		Order__Slot(ref i, _Tile.id.home.furniture.b, _Tile.slot_Type.home.furniture.b);
		Order__Slot(ref i, _Tile.id.home._object, _Tile.slot_Type.home._object);
		Order__Slot(ref i, _Tile.id.home.kitchen, _Tile.slot_Type.home.kitchen);
		Order__Slot(ref i, _Tile.id.home.toilet, _Tile.slot_Type.home.toilet);
		Order__Slot(ref i, _Tile.id.home.entrance, _Tile.slot_Type.home.entrance);
		Order__Slot(ref i, _Tile.id.home.garden, _Tile.slot_Type.home.garden);
		Order__Slot(ref i, _Tile.id.home.other, _Tile.slot_Type.home.other);
		Order__Slot(ref i, _Tile.id.park, _Tile.slot_Type.park);
		Order__Slot(ref i, _Tile.id.street, _Tile.slot_Type.street);
		Order__Slot(ref i, _Tile.id.vehicle, _Tile.slot_Type.vehicle);
		Order__Slot(ref i, _Tile.id.school, _Tile.slot_Type.school);
		Order__Slot(ref i, _Tile.id.restaurant, _Tile.slot_Type.restaurant);
		Order__Slot(ref i, _Tile.id.food, _Tile.slot_Type.food);
		Order__Slot(ref i, _Tile.id.drink, _Tile.slot_Type.drink);
		Order__Slot(ref i, _Tile.id.shop.toy, _Tile.slot_Type.shop.toy);
		Order__Slot(ref i, _Tile.id.shop.table_Game, _Tile.slot_Type.shop.table_Game);
		Order__Slot(ref i, _Tile.id.office, _Tile.slot_Type.office);
		Order__Slot(ref i, _Tile.id.workshop, _Tile.slot_Type.workshop);
		Order__Slot(ref i, _Tile.id.factory, _Tile.slot_Type.factory);
		Order__Slot(ref i, _Tile.id.stage, _Tile.slot_Type.stage);
		other._Order(ref i);
		Set(ref _Tile.id.number, i + 1);

		Order__Table(_Tile.altas_Type);
		Order__Table(_Tile.type);
		Order__Table(_Tile.depth);
		Order__Table(_Tile.interact);
		Order__Table(_Tile.toggle.send_Type);
		Order__Table(_Tile.light);
		Order__Table(_Tile.sprite_Type);
		Order__Table(_Tile._break);
		Order__Table(_Tile.debris);
		Order__Table(_Tile.collider);
	}

	public void Order__Left_Right (ref int i, ref _Tile.Id.Left_Right Left_Right) {
		Order(ref i, ref Left_Right.left);
		Order(ref i, ref Left_Right.right);
	}

	/// <summary>
	/// Numbers a palette's ids and records its range: the selectable ids from slot.start (also its icon) to
	/// slot.end, its hidden ones after them up to all.
	/// </summary>
	void Order__Slot (ref int i, object Ids, int Slot_Type) {
		Set(ref _Tile.slot_Types[Slot_Type].icon, i + 1);
		Set(ref _Tile.slot_Types[Slot_Type].slot.start, i + 1);
		FieldInfo Hide = Ids.GetType().GetField("hide");
		Order__Fields(ref i, Ids, Hide);
		Set(ref _Tile.slot_Types[Slot_Type].slot.end, i);
		if (Hide != null) {
			Order__Fields(ref i, Hide.GetValue(Ids));
		}
		Set(ref _Tile.slot_Types[Slot_Type].all, i);
	}

	/// <summary>
	/// Numbers an enum table; its own field number takes the count of its ids.
	/// </summary>
	void Order__Table (object Table) {
		int i = -1;
		FieldInfo Number = Table.GetType().GetField("number");
		Order__Fields(ref i, Table, Number);
		if (Number != null) {
			Number.SetValue(Table, i + 1);
		}
	}

	/// <summary>
	/// Numbers the int fields of a table and of the tables it holds, in the order they are declared, leaving
	/// out Skip.
	/// </summary>
	void Order__Fields (ref int i, object Table, FieldInfo Skip = null) {
		if (Order__Range(ref i, Table)) { return; }
		foreach (FieldInfo Field in Table.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public)) {
			if (Field == Skip || Field.IsInitOnly) { continue; }
			if (Field.FieldType == typeof(int)) {
				int Id = -1;
				Order(ref i, ref Id);
				Field.SetValue(Table, Id);
			} else if (Field.FieldType.IsClass && Field.FieldType != typeof(string) && !Field.FieldType.IsArray && !Field.FieldType.IsGenericType) {
				Order__Fields(ref i, Field.GetValue(Table));
			}
		}
	}

	/// <summary>
	/// Numbers a table whose ids a renderer tests as a range in the order the range needs (false for the others):
	/// a potty's standard ones before the chinese, a platform's stair first and its bridge last, ...
	/// </summary>
	bool Order__Range (ref int i, object Table) {
		if (Table is _Tile.Id.Home.Frame.Frame_ Frame) {
			Order__Frame(ref i, Frame);
		} else if (Table is _Tile.Id.Home.Wallpaper.Wallpaper_ Wallpaper) {
			Order__Colors(ref i, Wallpaper, ref Wallpaper.white, ref Wallpaper.black);
		} else if (Table is _Tile.Id.Home.Wallpaper._Batten Batten) {
			Order__Colors(ref i, Batten, ref Batten.white, ref Batten.black);
		} else if (Table is _Tile.Id.Home.Toilet.Potty Potty) {
			Order__Fields(ref i, Potty.standard);
			Order(ref i, ref Potty.chinese);
		} else if (Table is _Tile.Id.Home.Other._Platform Platform) {
			Order__Fields(ref i, Platform.stair);
			Order(ref i, ref Platform.standard);
			Order(ref i, ref Platform.front);
			Order(ref i, ref Platform.bridge);
		} else if (Table is _Tile.Id.Workshop.Hogshead Hogshead) {
			Order__Fields(ref i, Hogshead.brown_B);
			Order__Fields(ref i, Hogshead.brown_A);
			Order(ref i, ref Hogshead.red);
		} else if (Table is _Tile.Id.Factory.Gear.Small Gear) {
			Order__Fields(ref i, Gear.grey);
			Order__Fields(ref i, Gear.brown);
			Order__Fields(ref i, Gear.orange);
			Order__Fields(ref i, Gear.green);
			Order(ref i, ref Gear.blue_B);
			Order(ref i, ref Gear.purple_B);
			Order(ref i, ref Gear.pink_B);
		} else {
			return false;
		}
		return true;
	}
	void Order__Frame (ref int i, _Tile.Id.Home.Frame.Frame_ Frame) {
		Order(ref i, ref Frame.floor.top);
		Order(ref i, ref Frame.floor.bottom);
		Order__Left_Right(ref i, ref Frame.floor.slope);
		Order(ref i, ref Frame.horizontal.plane);
		Order__Left_Right(ref i, ref Frame.horizontal.stair);
		Order__Left_Right(ref i, ref Frame.horizontal.slope);
		Order(ref i, ref Frame.two.horizontal);
		Order(ref i, ref Frame.two.vertical);
		Order(ref i, ref Frame.vertical);
		Order(ref i, ref Frame.four);
		Order(ref i, ref Frame.square);
	}
	/// <summary>
	/// A wallpaper's or a batten's colours, each colour's shades in turn, then its white and its black.
	/// </summary>
	void Order__Colors (ref int i, object Table, ref int White, ref int Black) {
		foreach (FieldInfo Field in Table.GetType().GetFields()) {
			if (Field.FieldType != typeof(int)) { Order__Fields(ref i, Field.GetValue(Table)); }
		}
		Order(ref i, ref White);
		Order(ref i, ref Black);
	}
}
