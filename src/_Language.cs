/// <summary>
/// Gives each of a fixed set of languages an int id, then uses the current language setting to pick
/// a font kind and store it in shared static state. Init must run before Setup. Until Init runs,
/// every id is the int default 0, so a setting of 0 would match every language tested in Setup. The
/// static instances type and font_Type hold the state that Setup reads and writes.
/// </summary>
public static class _Language {
	public static _Type type = new _Type();
	/// <summary>
	/// Holds one Language object per language. Code compares these entries only through their id,
	/// so each field holds the number that Init assigns.
	/// </summary>
	public class _Type {
		public Language arabic = new Language();
		public Language chinese_Simplified = new Language();
		public Language chinese_Traditional = new Language();
		public Language czech = new Language();
		public Language danish = new Language();
		public Language dutch = new Language();
		public Language english = new Language();
		public Language finnish = new Language();
		public Language french = new Language();
		public Language german = new Language();
		public Language greek = new Language();
		public Language hebrew = new Language();
		public Language hindi = new Language();
		public Language indonesian = new Language();
		public Language italian = new Language();
		public Language japanese__Kanji = new Language();
		public Language japanese__Hiragana = new Language();
		public Language korean = new Language();
		public Language malaysian = new Language();
		public Language norwegian = new Language();
		public Language polish = new Language();
		public Language portuguese__Brazil = new Language();
		public Language portuguese__Portugal = new Language();
		public Language russian = new Language();
		public Language spanish__Latin_America = new Language();
		public Language spanish__Spain = new Language();
		public Language swedish = new Language();
		public Language thai = new Language();
		public Language turkish = new Language();
		public Language ukranian = new Language();
		public Language vietnamese = new Language();
	}
	/// <summary>
	/// Its id stays 0 until Init passes it to MyBehaviour.Order.
	/// </summary>
	public class Language {
		public int id;
	}

	public static Font_Type font_Type = new Font_Type();
	/// <summary>
	/// The values bitmap and dynamic are fixed; current holds one of them. Before Setup, current is
	/// 0, which equals bitmap.
	/// </summary>
	public class Font_Type {
		public readonly int bitmap = 0;
		public readonly int @dynamic = 1;
		public int current;
	}

	public static void Init () {
		// One counter, passed by ref to every Order call below, so its state carries from one call
		// to the next.
		int Id = -1;
		// The order of these calls decides which id each language gets. Reordering them or
		// inserting a language changes the ids that any stored Global.setting.language value is
		// compared against. A new language field also needs its own call here.
		MyBehaviour.Order(ref Id, ref type.arabic.id);
		MyBehaviour.Order(ref Id, ref type.chinese_Simplified.id);
		MyBehaviour.Order(ref Id, ref type.chinese_Traditional.id);
		MyBehaviour.Order(ref Id, ref type.czech.id);
		MyBehaviour.Order(ref Id, ref type.danish.id);
		MyBehaviour.Order(ref Id, ref type.dutch.id);
		MyBehaviour.Order(ref Id, ref type.english.id);
		MyBehaviour.Order(ref Id, ref type.finnish.id);
		MyBehaviour.Order(ref Id, ref type.french.id);
		MyBehaviour.Order(ref Id, ref type.german.id);
		MyBehaviour.Order(ref Id, ref type.greek.id);
		MyBehaviour.Order(ref Id, ref type.hebrew.id);
		MyBehaviour.Order(ref Id, ref type.hindi.id);
		MyBehaviour.Order(ref Id, ref type.indonesian.id);
		MyBehaviour.Order(ref Id, ref type.italian.id);
		MyBehaviour.Order(ref Id, ref type.japanese__Kanji.id);
		MyBehaviour.Order(ref Id, ref type.japanese__Hiragana.id);
		MyBehaviour.Order(ref Id, ref type.korean.id);
		MyBehaviour.Order(ref Id, ref type.malaysian.id);
		MyBehaviour.Order(ref Id, ref type.norwegian.id);
		MyBehaviour.Order(ref Id, ref type.polish.id);
		MyBehaviour.Order(ref Id, ref type.portuguese__Brazil.id);
		MyBehaviour.Order(ref Id, ref type.portuguese__Portugal.id);
		MyBehaviour.Order(ref Id, ref type.russian.id);
		MyBehaviour.Order(ref Id, ref type.spanish__Latin_America.id);
		MyBehaviour.Order(ref Id, ref type.spanish__Spain.id);
		MyBehaviour.Order(ref Id, ref type.swedish.id);
		MyBehaviour.Order(ref Id, ref type.thai.id);
		MyBehaviour.Order(ref Id, ref type.turkish.id);
		MyBehaviour.Order(ref Id, ref type.ukranian.id);
		MyBehaviour.Order(ref Id, ref type.vietnamese.id);
	}

	/// <summary>
	/// Languages written in the Latin alphabet use the bitmap font; the others use the dynamic font, which holds
	/// every script. Right-to-left languages lay the UI out from the right.
	/// </summary>
	public static void Setup () {
		int Language_ = Global.setting.language;
		// True only when the setting equals one of the listed ids. Any other value, including one
		// that matches no language at all, gets the dynamic font. A new Latin-script language must
		// be added to this test as well.
		bool Latin =
			Language_ == type.czech.id || Language_ == type.danish.id || Language_ == type.dutch.id || Language_ == type.english.id ||
			Language_ == type.finnish.id || Language_ == type.french.id || Language_ == type.german.id || Language_ == type.indonesian.id ||
			Language_ == type.italian.id || Language_ == type.malaysian.id || Language_ == type.norwegian.id || Language_ == type.polish.id ||
			Language_ == type.portuguese__Brazil.id || Language_ == type.portuguese__Portugal.id || Language_ == type.spanish__Latin_America.id ||
			Language_ == type.spanish__Spain.id || Language_ == type.swedish.id || Language_ == type.turkish.id || Language_ == type.vietnamese.id;
		// If the setting equals english.id, Latin is true and current becomes 0. If it equals
		// thai.id, Latin is false and current becomes 1.
		font_Type.current = Latin ? font_Type.bitmap : font_Type.@dynamic;
		Global.layout.direction = MyBehaviour.Term_Language_Align_Right() ? MyBehaviour.left : MyBehaviour.right;
	}
}
