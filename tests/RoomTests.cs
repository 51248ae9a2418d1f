using System.IO;
using UnityEngine;
using Xunit;

public class RoomTests {
	static Host Room (StringWriter Output) {
		Host Host_ = Play.Start(Output);
		foreach (string Line in new[] {
			"press Network__Single__Multiplayer__World__Create.Process", "press Network__Single__Multiplayer__World__Create.Process__Input__Button_Bottom",
			"press Network__Single__Multiplayer__World__Create__Configure.Room_Name__Input__Button_Bottom",
			"press Network__Single__Multiplayer__World__Create__Configure.Type__Input__Button_Bottom",
			"press Network__Single__Multiplayer__World__Region.Input__Button 1",
			"press Network__Single__Multiplayer__World__Create__Configure.Setting__Confirm", "press UI__Message.Input__Yes",
			"frames 2", "peer join", "frames 2" }) {
			Host_.Command(Line);
		}
		return Host_;
	}

	[Fact]
	public void A_held_voice_button_records_up_to_its_limit_and_the_peer_receives_that_length () {
		StringWriter Output = new StringWriter();
		Host Host_ = Room(Output);
		Manager mag = Play.Mag(Host_);
		Host_.Command("press UI__Voice.Input_Began");
		Host_.Command("hold UI__Voice.Input_Stationary 30");
		Assert.True(mag.multi.chat._voice.record.active);
		Host_.Frames(2);
		Assert.InRange(mag.multi.chat._voice.record.position, mag.multi.chat._voice.frequency * 0.99f, mag.multi.chat._voice.frequency * 1.1f);
		Assert.Contains("peer: Receive__Voice Single[" + mag.multi.chat._voice.record.position + "]", Output.ToString());
		Assert.Equal("SENDING", mag.ui.gameplay.voice_Text_Labels[_Language.font_Type.current].text);

		Host_.Command("press UI__Voice.Input_Began");
		Host_.Command("hold UI__Voice.Input_Stationary 400");
		Assert.False(mag.multi.chat._voice.record.active);
		float Limit = mag.multi.chat._voice.record.time_Limit * mag.multi.chat._voice.frequency;
		Assert.InRange(mag.multi.chat._voice.record.position, Limit * 0.99f, Limit);
		Assert.Contains("peer: Receive__Voice Single[" + mag.multi.chat._voice.record.position + "]", Output.ToString());
	}

	[Fact]
	public void A_recording_with_nothing_in_it_is_not_sent () {
		StringWriter Output = new StringWriter();
		Host Host_ = Room(Output);
		Manager mag = Play.Mag(Host_);
		mag.multi.chat.Voice__Record__Start();
		mag.multi.chat.Voice__Record__Stop_And_Send();
		Host_.Frames(2);
		Assert.DoesNotContain("Receive__Voice", Output.ToString());
	}
}
