/*
 * Checks table reading and gender id conversion without running frames.
 */
using Xunit;

public class DataTests {
	[Fact]
	public void A_table_is_read_into_rows_and_cells_after_its_header_lines () {
		string[][] Rows = null;
		// Two header lines are skipped, so only the Rose and Tulip rows remain, each split on
		// commas into three cells.
		_Database.Read(ref Rows, "Tests__Table", 2, _Database._split.csv);
		Assert.Equal(2, Rows.Length);
		Assert.Equal(new[] { "Rose", "Flower_Rose", "3" }, Rows[0]);
		Assert.Equal(new[] { "Tulip", "Flower_Tulip", "5" }, Rows[1]);
	}

	[Fact]
	public void A_gender_id_turns_into_its_string_and_back () {
		Global.Inited__Check();
		foreach (int Id in new[] { _User.gender._id.male, _User.gender._id.female, _User.gender._id.unknown }) {
			Assert.Equal(Id, _User.Gender__String_To_Id(_User.Gender__Id_To_String(Id)));
		}
		Assert.Equal("Female", _User.Gender__Id_To_String(_User.gender._id.female));
	}
}
