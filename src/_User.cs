/*
 * Converts gender ids to display strings and back through the shared static gender table, matching
 * male first, then female, and mapping everything else to unknown.
 */
using UnityEngine;

public class _User : MyBehaviour {
	/// <summary>
	/// Static, so every caller shares one table; Global.Inited__Check numbers the ids.
	/// </summary>
	public static Gender gender = new Gender ();
	public class Gender {
		public _Id _id = new _Id ();
		public _String _string = new _String ();
		public class _Id {
			public int male;
			public int female;
			public int unknown;
		}
		public class _String {
			public readonly string male = "Male";
			public readonly string female = "Female";
			public readonly string unknown = "Unknown";
		}
	}
	/// <summary>
	/// An id that matches neither male nor female yields "Unknown". If the ids are all still 0, an
	/// input of 0 matches male first and returns "Male".
	/// </summary>
	public static string Gender__Id_To_String (int Id) {
		string result = string.Empty;
		if (Id == gender._id.male) {
			Set (ref result, gender._string.male);
		}
		else if (Id == gender._id.female) {
			Set (ref result, gender._string.female);
		}
		else {
			Set (ref result, gender._string.unknown);
		}
		return result;
	}
	/// <summary>
	/// String equality here is ordinal and case-sensitive, so "male" or null falls through to the
	/// unknown id.
	/// </summary>
	public static int Gender__String_To_Id (string String_) {
		int result = 0;
		if (String_ == gender._string.male) {
			Set (ref result, gender._id.male);
		}
		else if (String_ == gender._string.female) {
			Set (ref result, gender._id.female);
		}
		else {
			Set (ref result, gender._id.unknown);
		}
		return result;
	}
}
