using UnityEngine;

/// <summary>
/// The Penguin Trap board: 37 ice cubes in rows round the middle one, the penguin, the reset button and the
/// spinner wheel.
/// </summary>
public class UI__Gameplay__Penguin_Trap__Prefab : MyBehaviour {
	[System.Serializable]
	public class Ice_Cube {
		public GameObject root;
		public GameObject pivot;
		public UISprite sprite;
	}
	public Ice_Cube[] ice_Cubes;

	public GameObject dinosaur__Pivot;
	public GameObject dinosaur__Main__Root;
	public UISprite dinosaur__Main__Sprite;
	public GameObject dinosaur__Piece__Root;
	public UISprite dinosaur__Piece__Sprite;
	public GameObject dinosaur__Shadow__Root;
	public UISprite dinosaur__Shadow__Sprite;

	public GameObject button__Reset__Icon__Pivot;
	public UISprite button__Reset__Main__Sprite;

	public GameObject[] wheel__Hand__Pivots;
	public GameObject wheel__Input__Pivot;

	/// <summary>
	/// The cubes by rows from the top, in id order. A row's cubes stand two columns apart, and the rows
	/// alternate between the two column sets, so a cube's upper and lower neighbours are two rows away.
	/// </summary>
	public class _Layout {
		public readonly int[] row_Numbers = { 2, 3, 4, 3, 4, 5, 4, 3, 4, 3, 2 };
		public readonly float column_Width = 30;
		public readonly float row_Height = 17;
	}
	public _Layout _layout = new _Layout();

	public void Init () {
		int Id = 0;
		int Row_Middle = _layout.row_Numbers.Length / 2;
		for (int Row = 0; Row < _layout.row_Numbers.Length; Row++) {
			for (int I = 0; I < _layout.row_Numbers[Row]; I++) {
				PosSet(ice_Cubes[Id].root, (I * 2 - Last(_layout.row_Numbers[Row])) * _layout.column_Width, (Row_Middle - Row) * _layout.row_Height);
				Id++;
			}
		}
	}
}
