/*
 * Holds pricing data as static fields shared across the program. This includes a symbol pair for
 * text placed to the left and right of a value, a price value, an index, a tier number, and an
 * array of tiers that each pair a content amount with a price.
 */
using UnityEngine;

public class _Currency : MonoBehaviour
{
	//[변수]*================================================================================================================================*
	public static Symbol symbol = new Symbol();
	/// <summary>
	/// The only static here with a non-default starting value: 1 rather than 0.
	/// </summary>
	public static int price_Value = 1;


	//[인덱스]*==============================================================================================================================*
	public static int id;

    /// <summary>
    /// Static, so it defaults to 0 until assigned.
    /// </summary>
    public static int tier_Number;


	//[포인터]*==============================================================================================================================*
	public static Tiers[] tiers;


	//[토폭]*================================================================================================================================*
	public class Symbol
	{
		public string left = string.Empty;
		public string right = string.Empty;
	}
    public class Tiers
	{
		/// <summary>
		/// Both default to 0 until a tier is filled in.
		/// </summary>
		public int content;
		public float price;
	}
}
