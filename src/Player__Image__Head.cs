using UnityEngine;

/// <summary>
/// The head of a figure's image: one hat object a hat layer.
/// </summary>
public class Player__Image__Head : MyBehaviour {
	public GameObject[] hat_Upper_Objs;
}
