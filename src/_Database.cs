/*
 * Loads a text asset from Resources under the DataBase folder and turns it into a jagged string
 * array. Lines become rows, a given number of header lines are skipped, and each row is split on
 * one delimiter character. _Path supplies the folder prefix, and _Split holds comma and tab
 * delimiters for callers to pass in.
 */
using UnityEngine;


public class _Database : MyBehaviour
{
    //[상수]*================================================================================================================================*
    public static _Path     _path   = new _Path();
    public static _Split    _split  = new _Split();


	//[메써드]*==============================================================================================================================*
	public static void Read(ref string[][] Database, string Path, int Head_Line, string Split)
	{
		//[재료]*============================================================================================================================*
		//Read .csv
		string path = _path.root + Path;
		// If no asset exists at the path, the "as" cast yields null and reading data.text on the
		// next step throws NullReferenceException.
		TextAsset data = Resources.Load(path, typeof(TextAsset)) as TextAsset;


		//[재료]*============================================================================================================================*
		//Get "rows"
		string[] row = data.text.Replace("\r", string.Empty).TrimEnd(str_Newline[0]).Split(str_Newline[0]);


		//[재료]*============================================================================================================================*
		//Create database
		int n_Rows = row.Length - Head_Line;
		// Example: 5 lines with Head_Line 1 gives 4 rows, taken from row[1] to row[4]; a Head_Line
		// larger than the line count gives a negative size, which throws.
		Database = new string[n_Rows][];

		for (int i = 0; i < n_Rows; i++)
		{
			// Only the first character of Split is used, and quotes are not handled, so a
			// delimiter inside a field splits it; rows may differ in length.
			Database[i] = row[i + Head_Line].Split(Split[0]);
		}


		//[재료]*============================================================================================================================*
		Resources.UnloadAsset(data);
	}


	//[토폭]*================================================================================================================================*
	public class _Path
	{
		/// <summary>
		/// Prefixed to the caller's path, so "Items" is loaded as "DataBase/Items".
		/// </summary>
		public readonly string root = "DataBase/";
	}
	public class _Split
	{
		/// <summary>
		/// Read uses only the first character of whichever delimiter is passed.
		/// </summary>
		public readonly string csv = ",";

		public readonly string txt = "\t";
	}
}
