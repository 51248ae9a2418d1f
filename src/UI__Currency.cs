/*
 * Keeps the real amount in candy, read from PlayerPrefs in Init and saved again on every Change,
 * while shown trails it so the label moves one step per Currency_Update call.
 */
using UnityEngine;

/// <summary>
/// The candy count, kept between runs; the label counts toward the held amount.
/// </summary>
public class UI__Currency : MyBehaviour {
	public Manager mag;

	public GameObject root;
	public UILabel count_Label;

	[System.NonSerialized] public int candy;
	[System.NonSerialized] public int shown;

	public readonly string data_Key = "Candy";

	public void Init () {
		Set(ref candy, PlayerPrefs.GetInt(data_Key, 0));
		Set(ref shown, candy);
		Label_Text(ref count_Label, shown.ToString());
	}

	public void Change (int Amount, bool Add) {
		Set(ref candy, Add ? candy + Amount : candy - Amount);
		PlayerPrefs.SetInt(data_Key, candy);
	}

	public void Currency_Update () {
		if (shown != candy) {
			// Going from shown 2 toward candy 5, the label reads 3, 4 and then 5 over three calls.
			shown += shown < candy ? 1 : -1;
			Label_Text(ref count_Label, shown.ToString());
		}
	}

	public void Enable () {
		True(root);
	}

	public void Disable () {
		False(root);
	}
}
