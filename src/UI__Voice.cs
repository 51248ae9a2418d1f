/*
 * Drives the gameplay voice chat button: a press starts recording, holding keeps it going, and
 * release or the time limit stops it. Input_Began and Input_Stationary set flags that _Update
 * reads every frame. Record_Update ends the recording once the keep flag has not been renewed. In
 * active gameplay it then sends the recording and shows a two-step SENDING and FINISH! label;
 * otherwise it stops and clears. Init must run first so the send steps get their ids.
 */
using UnityEngine;


public class UI__Voice : MyBehaviour {
  #region Variable.
  public Manager mag;
  // Record.
  public _Record _record = new _Record();
  /// <summary>
  /// active means a recording is running; input must set keep again every frame or the recording
  /// ends.
  /// </summary>
  public class _Record {  public bool active, keep;  }
  // Send.
  public _Send _send = new _Send();
  public class _Send {
    public bool active;
    /// <summary>
    /// step holds one of the _Step ids; timer counts toward time, which each step sets from _Time.
    /// </summary>
    public int step;
    public float timer, time;
    //
    public _Step _step = new _Step();
    public _Time _time = new _Time();
      public class _Step {
        public int sending, finish;
      }
      public class _Time {
        public readonly float sending = 0.5f, finish = 2.0f;
      }
  }
  // Sprite.
  public _Sprite_Name _sprite_Name = new _Sprite_Name();
    public class _Sprite_Name {
      public readonly string standard = "UI_Gameplay_Voice_Standard";
      public readonly string recording = "UI_Gameplay_Voice_Recording";
    }
  // BB_Code.
  public _BB_Code _bb_Code = new _BB_Code();
    public class _BB_Code {
      /// <summary>
      /// BBCode colour prefix for the limit part of the recording label.
      /// </summary>
      public readonly string record_Limit = "[a0a0a0]";
    }
  // Text.
  public _Text _text = new _Text();
    public class _Text {
      public Record record = new Record();
        public class Record {
          public string end;
      }
      public string sending = "SENDING", finish = "FINISH!";
  }
  #endregion


  #region Logic.
  /// <summary>
  /// Gives the send steps ids through one shared counter, sending first, then finish.
  /// </summary>
  public void Init() {                                          var i = -1;
    // Send.
    Order(ref i, ref _send._step.sending);  Order(ref i, ref _send._step.finish);
  }
  // Input.
  public void Input_Began() {
    // Cancels any SENDING or FINISH! label still showing from an earlier message.
    False(ref _send.active);
    // Record.
    True(  ref _record.active);  True(ref _record.keep);
    Sprite_Refresh(ref mag.ui.gameplay.button_Voice_Sprite,  _sprite_Name.recording, 0);
    // Text.
    True(mag.ui.gameplay.voice_Text_Root);                          Zero(ref mag.multi.chat._voice.record.timer);
    Record_Text_Set();
    // Send.
    mag.multi.chat.Voice__Record__Start();
    // Sound.
    mag.sound.Tap();
  }
  /// <summary>
  /// Renews keep only while a recording runs, so holding on after it has ended does not restart it.
  /// </summary>
  public void Input_Stationary() {
    // Record.
    if (_record.active) { True(ref _record.keep); }
  }
  public void _Update() {
    // Record.
    Record_Update();
    // Send.
    Send_Update();
  }
    // Record.
    void Record_Update() {
      // keep is cleared at the end of every frame. If Input_Stationary does not set it again
      // before the next _Update, or the timer reaches time_Limit, the recording ends on that
      // update.
      if (_record.active) {
        // Keep.
        if (_record.keep) {
          // Limit.
          if (Term_Timer(ref mag.multi.chat._voice.record.timer, mag.multi.chat._voice.record.time_Limit, false)) {
            False(ref _record.keep);
          } else {
            // Text.
            Record_Text_Refresh();
          }
        }
        // Break.
        if (!_record.keep) { Record_Update_End(); }
        // ^ Update.
        False(ref _record.keep);
      }
    }
      // End.
      void Record_Update_End() {
        // Sends only during active gameplay; in any other state the recording is stopped and the
        // view reset.
        False(ref _record.active);
        // Update.
        if (mag.main.Term__State(_State.gameplay.active)) {      Send_Start();
        } else {
          mag.multi.chat.Voice__Record__Stop();       Clear();
        }
      }
      // Text.
      void Record_Text_Set() {
        // Limit.
        var _limit = string.Empty;                 String_Add_Length(ref _limit, (int)mag.multi.chat._voice.record.time_Limit, 2, "0");
        // Text.
        if (Global.layout.direction == right) {  Set(ref _text.record.end, _bb_Code.record_Limit + "/" + mag.multi.chat._text.time_Start.message + _limit + str_BBCode_End);
        } else {                                 Set(ref _text.record.end, _bb_Code.record_Limit + mag.multi.chat._text.time_Start.message + _limit + "\\" + str_BBCode_End); }
        //
        Record_Text_Refresh();
      }
      void Record_Text_Refresh() {
        // Seconds elapsed, cast to int and passed to String_Add_Length with length 2 and fill "0";
        // the limit part is built once in Record_Text_Set, so only this changes per frame.
        var _sec = string.Empty;   String_Add_Length(ref _sec, (int)mag.multi.chat._voice.record.timer, 2, "0");
        var _message = string.Empty;
        // Right layout puts the seconds before the cached end part and other layouts put them
        // after it, matching the slash or backslash side chosen in Record_Text_Set.
        if (Global.layout.direction == right) { Set(ref _message, mag.multi.chat._text.time_Start.message + _sec + _text.record.end);
        } else {                                Set(ref _message,  _text.record.end + mag.multi.chat._text.time_Start.message + _sec); }
        Language_Active(mag.ui.gameplay.voice_Text_Objs, ref mag.ui.gameplay.voice_Text_Labels, bitmap);
        Label_Text(ref mag.ui.gameplay.voice_Text_Labels[bitmap],  _message);
      }
    // Send.
    void Send_Start() {                                         Sprite_Refresh(ref mag.ui.gameplay.button_Voice_Sprite, _sprite_Name.standard, 0);
      mag.multi.chat.Voice__Record__Stop_And_Send();
      // Text.
      if (mag.multi.chat._voice.record.position > 0) {
        // Reached when the record position is above zero, meaning something was recorded; SENDING
        // then shows for 0.5 seconds.
        Active(mag.ui.gameplay.voice_Text_Root, true);      Language_Set(mag.ui.gameplay.voice_Text_Objs, ref mag.ui.gameplay.voice_Text_Labels, _text.sending, -1);
        Set(ref _send.step,  _send._step.sending);          Zero(ref _send.timer);    Set(ref _send.time,  _send._time.sending);
        True(ref _send.active);
      } else {                                              Clear(); }
    }
    void Send_Update() {
      // When SENDING expires, the step advances and FINISH! shows for 2 seconds; when any other
      // step expires, the view is cleared.
      if (_send.active && Term_Timer(ref _send.timer, _send.time, true)) {
        if (_send.step == _send._step.sending) {
          _send.step++;                                     Set(ref _send.time,  _send._time.finish);
          Language_Set(mag.ui.gameplay.voice_Text_Objs,  ref mag.ui.gameplay.voice_Text_Labels, _text.finish, -1);
        } else {                                            Clear(); }
      }
    }
  public void Clear() {
    // Resets both flags, the button sprite and the label, so the next press starts fresh.
    False(ref _record.active);                      False(ref _send.active);
    Sprite_Refresh(ref mag.ui.gameplay.button_Voice_Sprite, _sprite_Name.standard, 0);
    Active(mag.ui.gameplay.voice_Text_Root, false);
  }
  #endregion
}
