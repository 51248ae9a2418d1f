/*
 * Runs the instrument mode of the gameplay screen: _Start hides the normal gameplay UI, and Close
 * restores it. The three toggles (UI, music, sound) flip a flag in _setting, refresh the button
 * sprites and play a tap sound. A shadow overlay is driven by a small state machine in
 * _shadow.step (stay, in, out), which Update_ advances each frame by fading the sprite alpha. Init
 * must run before the other methods, because it assigns the step values that Tone_Refresh and
 * Shadow__Update compare against.
 */
using UnityEngine;

public class UI__Gameplay__Instrument : MyBehaviour
{
    /// <summary>
    /// Flags for the three toggle buttons; _Start sets all of them to true, and Close reads them to
    /// undo whatever the player switched off.
    /// </summary>
    public class _Setting
    {
        public bool ui;
        public bool music;
        public bool sound;
    }
    public class _Step
    {
        public Vector2 pivot_Position = new Vector2(15f, 20f);
    }
    /// <summary>
    /// step holds the currently chosen tone, compared against the lower, middle and upper values
    /// that Init__Tone__Step assigns.
    /// </summary>
    public class _Tone
    {
        public int step;
              public _Step _step = new _Step();
            public class _Step
            { 
                public int middle;
                public int upper;
                public int lower; 
            }
        public Input input = new Input();
            public class Input
            {
                public bool upper;
                public bool lower;
            }
        public string sprite_Name = "UI_Gameplay_Tone";
    }
    public class _Sound
    {
        public int offset = 20;
    }
    public class _Input
    {
        public Timing timing = new Timing();
        public class Timing
        {
            public int prev;
            public int now;
            public int number;
        }
    }
    /// <summary>
    /// step holds the current fade state of the shadow. alpha is the fully faded-in target, and
    /// alpha_Speed is passed to TiMe to get each frame's alpha change.
    /// </summary>
    public class _Shadow
    {
        public int step;
              public Height height = new Height();
                public class Height
                {
                    public readonly float standard = 64f;
                    public readonly float offset = -16f;
                }
              public _Step _step = new _Step();
                public class _Step
                {
                    public int stay;
                    public int _in;
                    public int _out;
                }
              public readonly float     alpha = 0.5f;
              public readonly float     alpha_Speed = 2f;
    }

    public Manager mag;
    public UI__Gameplay gp;
              public _Setting _setting = new _Setting();
              public _Step _step = new _Step();
              public _Tone _tone = new _Tone();
              public _Sound _sound = new _Sound();
              public _Input _input = new _Input();
              public _Shadow _shadow = new _Shadow();




    // Init____________________________________________________________________________________
    public void     Init()
    {
        // Runs the shadow setup after the tone and timing steps, so the shadow starts disabled
        // with its step at stay.
        Init__Tone__Step();
        Init__Input__Timing();
        Shadow__Init();
    }

        /// <summary>
        /// The counter starts at -1 and passes by ref through each Order call, so the call order
        /// decides each field's value. If two fields ended up equal, Tone_Refresh would always take
        /// the first matching branch.
        /// </summary>
        void    Init__Tone__Step()
        {
            int number = -1;
            Order(ref number, ref _tone._step.lower);
            Order(ref number, ref _tone._step.middle);
            Order(ref number, ref _tone._step.upper);
        }
        void    Init__Input__Timing()
        {
            // Same counter pattern as the tone steps, giving prev, now and number their values in
            // that order.
            int number = -1;
            Order(ref number, ref _input.timing.prev);
            Order(ref number, ref _input.timing.now);
            Order(ref number, ref _input.timing.number);
        }

    public void     Update_()
    {
        Shadow__Update();
    }

    /// <summary>
    /// Stops tile changes and hides the top-left UI, bottom pivots, toolbar and free-candy element.
    /// It then turns all three toggles on, so the instrument always opens with UI, music and sound
    /// enabled.
    /// </summary>
    public void     _Start()
    {
        False(ref mag.player.is_Tile_Change);
        gp.Top_Left__Enable(false);
        Falses(gp.bottom_Pivots);
        gp.Toolbar__Enable(false);
        mag.ui.gameplay.free_Candy.Disable();

        True(ref _setting.ui);
        True(ref _setting.music);
        True(ref _setting.sound);
        // Starts the shadow fade-in only if the gameplay UI's Term__Instrument check passes.
        Shadow__Enable();
        gp.storage.Refresh();
    }
    public void     Step_Strong_Hand(GameObject Anchor, GameObject Pivot, GameObject Upper_Sprite_Obj, GameObject Lower_Sprite_Obj)
    {
        // hand is +1 or -1. With -1, a left strong hand, the anchor, the pivot x and both arrow
        // sprites are mirrored. For example, the pivot goes from (15, 20) to (-15, 20).
        int hand = 1;
        if(Global.setting.player.strong_Hand == mag.ui.menu.setting._player.button.strong_Hand.left)  { Set(ref hand, -1); }
        else                                        { Set(ref hand,  1); }

        PosSetX(Anchor, _Screen._anchor.width_Half.Opposite() * hand);
        PosSet(Pivot, _step.pivot_Position.x * hand, _step.pivot_Position.y);
        ScaleSetX(Upper_Sprite_Obj, hand);
        ScaleSetX(Lower_Sprite_Obj, hand);
    }
    public void     Open_Arrow_Key_Change()
    {
        // When the check passes, appends str_Piano to the arrow-key sprite name;
        // Close_Arrow_Key_Change sets it back to the plain name.
        if(Term_Arrow_Key_Change()) { Sprite_Refresh(ref gp.arrow_Key_Sprite, gp.control.arrow_Key.sprite_Name +str_Piano); } 
    }

    /// <summary>
    /// Undoes _Start. The toggle checks below only act on settings the player turned off: main_Root
    /// is shown again, and the gameplay music fades back in.
    /// </summary>
    public void     Close()
    {
        True(ref mag.player.is_Tile_Change);
        // Only sets the shadow to fade out; Shadow__Update deactivates the object once its alpha
        // reaches zero.
        Shadow__Enable(false);
        if(!_setting.ui)        { True(gp.main_Root); }
        if(!_setting.music)     { mag.sound.Bgm__Gameplay__Fade(true); }

        mag.ui.gameplay.Top_Left__Enable();
        Trues(gp.bottom_Pivots);
        gp.Toolbar__Enable();
        mag.ui.gameplay.free_Candy._Start();
        gp.storage.Refresh();

        mag.sound.Background__Refresh();
        mag.graphic.Tile__Sound__Set();
    }
    public void     Close_Arrow_Key_Change()
    {
        if(Term_Arrow_Key_Change()) { Sprite_Refresh(ref gp.arrow_Key_Sprite, gp.control.arrow_Key.sprite_Name); } 
    }
        public bool   Term_Arrow_Key_Change()
        {
            // True only when the screen ratio is strictly above the boundary and the strong hand
            // is set to right; an equal ratio returns false.
            if(_Screen.ratio > _Screen._ratio.boundary && Global.setting.player.strong_Hand == mag.ui.menu.setting._player.button.strong_Hand.right) { return true; }
            else                                                                                                                                      { return false; }
        }




    // Setting____________________________________________________________________________________
    public void     Setting_UI_Refresh(ref UISprite Sprite, GameObject Music_Obj, GameObject Sound_Obj)
    {
        // Shows or hides the music and sound buttons together with gp.main_Root, and dims the UI
        // button with the off alpha when hidden.
        if(_setting.ui)
        {
            Sprite_Alpha(ref Sprite, mag.ui.button.alpha.on);
            Active(Music_Obj);
            Active(Sound_Obj);
            Active(gp.main_Root);
        }
        else
        {
            Sprite_Alpha(ref Sprite, mag.ui.button.alpha.off);
            Active(Music_Obj, false);
            Active(Sound_Obj, false);
            Active(gp.main_Root, false);
        }
    }
    /// <summary>
    /// Same as the overload above, but also toggles the tone object. When shown, it redraws the
    /// tone sprite so it matches _tone.step.
    /// </summary>
    public void     Setting_UI_Refresh(ref UISprite Sprite, GameObject Music_Obj, GameObject Sound_Obj,
                                                            GameObject Tone_Obj, ref UISprite Tone_Sprite)
    {
        if(_setting.ui)
        {
            Sprite_Alpha(ref Sprite, mag.ui.button.alpha.on);
            Active(Tone_Obj);
            Active(Music_Obj);
            Active(Sound_Obj);
            Active(gp.main_Root);
            Tone_Refresh(Tone_Obj, ref Tone_Sprite);
        }
        else
        {
            Sprite_Alpha(ref Sprite, mag.ui.button.alpha.off);
            Active(Tone_Obj, false);
            Active(Music_Obj, false);
            Active(Sound_Obj, false);
            Active(gp.main_Root, false);
        }
    }
    public void     Setting_Music_Refresh(ref UISprite Sprite)
    {
        // Only the button alpha changes here; the music itself is faded by Input_Music.
        if(_setting.music)      { Sprite_Alpha(ref Sprite, mag.ui.button.alpha.on); }
        else                    { Sprite_Alpha(ref Sprite, mag.ui.button.alpha.off); }
    }
    public void     Setting_Sound_Refresh(ref UISprite Sprite)
    {
        if(_setting.sound)      { Sprite_Alpha(ref Sprite, mag.ui.button.alpha.on); }
        else                    { Sprite_Alpha(ref Sprite, mag.ui.button.alpha.off); }
    }
        public void     Tone_Set(GameObject Object, ref UISprite Sprite, int Step)
        {
            Set(ref _tone.step, Step);
            Tone_Refresh(Object, ref Sprite);
        }
        public void     Tone_Refresh(GameObject Object, ref UISprite Sprite)
        {
            // Lower and upper both use sprite argument 1; upper is told apart only by the Y scale
            // of -1, which flips it vertically. A step matching none of the three leaves the
            // sprite and scale unchanged.
            if(_tone.step == _tone._step.lower)
            {
                Sprite_Refresh(ref Sprite, _tone.sprite_Name, 1);
                ScaleSetY(Object, 1f);
            }
            else if(_tone.step == _tone._step.middle)
            {
                Sprite_Refresh(ref Sprite, _tone.sprite_Name, 2);
                ScaleSetY(Object, 1f);
            }
            else if(_tone.step == _tone._step.upper)
            {
                Sprite_Refresh(ref Sprite, _tone.sprite_Name, 1);
                ScaleSetY(Object, -1f);
            }
        }




    // Input__________________________________________________________________________________________
    public void     Input_UI(ref UISprite Sprite, GameObject Music_Obj, GameObject Sound_Obj)
    {
        // Flips the flag before refreshing, so the refresh shows the new state.
        Switch(ref _setting.ui);
        Setting_UI_Refresh(ref Sprite, Music_Obj, Sound_Obj);
        mag.sound.Tap();
    }
    public void     Input_UI(ref UISprite Sprite, GameObject Music_Obj, GameObject Sound_Obj,
                                                  GameObject Tone_Obj, ref UISprite Tone_Sprite)
    {
        Switch(ref _setting.ui);
        Setting_UI_Refresh(ref Sprite, Music_Obj, Sound_Obj, Tone_Obj, ref Tone_Sprite);
        mag.sound.Tap();
    }
    public void     Input_Music(ref UISprite Sprite)
    {
        Switch(ref _setting.music);
        // The fade receives the new flag value: true fades the gameplay music in, false fades it
        // out.
        mag.sound.Bgm__Gameplay__Fade(_setting.music);
        Setting_Music_Refresh(ref Sprite);
        mag.sound.Tap();
    }
    public void     Input_Sound(ref UISprite Sprite)
    {
        Switch(ref _setting.sound);
        // Passes the new sound flag to the gameplay UI before the button sprite is refreshed.
        gp.Instrument__Sound__Check(_setting.sound);
        Setting_Sound_Refresh(ref Sprite);
        mag.sound.Tap();
    }





    // Shadow____________________________________________________________________________________
    void    Shadow__Init()
    {
        // Disables the shadow object first, so it only appears after Shadow__Enable runs.
        Shadow__Disable();
        Shadow__Init__Step();
        Shadow__Init__Size();
    }
        void    Shadow__Init__Step()
        {
            int number = -1;
            Order(ref number, ref _shadow._step.stay);
            Order(ref number, ref _shadow._step._in);
            Order(ref number, ref _shadow._step._out);
            // Starts in stay, which makes Shadow__Update do nothing until a fade is requested.
            Set(ref _shadow.step, _shadow._step.stay);
        }
        void    Shadow__Init__Size()
        {
            float height_Ratio = _Screen.Height_Ratio();
            // The result is cast to int, which drops any fraction. For example, a height ratio of
            // 1 gives 64 - 16 = 48, and a ratio of 0.5 gives 64 - 8 = 56.
            int   height       = (int)(_shadow.height.standard + (_shadow.height.offset * height_Ratio));
            Sprite_Height(ref mag.ui.gameplay.instrument__Shadow__Sprite, height);
        }
        public void     Shadow__Disable()   { False(mag.ui.gameplay.instrument__Shadow__Obj); }
            public void     Shadow__Enable(bool Enable = true)
            {
                // Enabling is conditional: if Term__Instrument is false, neither the object nor
                // the step changes. Disabling never checks it and always starts the fade-out.
                if(Enable)
                {
                    if      (mag.ui.gameplay.Term__Instrument())
                    {
                        True(mag.ui.gameplay.instrument__Shadow__Obj);
                        Set(ref _shadow.step, _shadow._step._in);
                    }
                }
                else                    { Set(ref _shadow.step, _shadow._step._out); }
            }
            public void     Shadow__Hide(bool Enable)
            {
                // A false argument always fades the shadow out. A true argument fades it in only
                // when the camera is not at maximum zoom; otherwise the current state is kept.
                if      (  !Enable)                 { Shadow__Enable(false); }
                else if (  !mag.camera.Term_Is_Zoom_Max()) { Shadow__Enable(); }
            }
            void    Shadow__Update()
            {
                // In the in state, alpha rises toward _shadow.alpha; in the out state, it falls
                // toward 0. The state returns to stay when either limit is reached.
                if(_shadow.step != _shadow._step.stay)
                {
                    if(_shadow.step == _shadow._step._in)
                    {
                        float alpha = mag.ui.gameplay.instrument__Shadow__Sprite.alpha;
                        if(alpha < _shadow.alpha)
                        {
                            alpha += TiMe(_shadow.alpha_Speed);         // 현재 alpha 에 더해질 수치; 하여, 총 합이 실제 표현될 alpha 값
                            // Clamps any overshoot. For example, 0.45 plus a 0.1 step gives 0.55,
                            // which is set back to 0.5 before it is applied, and the step then
                            // returns to stay.
                            if(alpha > _shadow.alpha) { Set(ref alpha, _shadow.alpha); }
                            Sprite_Alpha(ref mag.ui.gameplay.instrument__Shadow__Sprite, alpha);
                            if(alpha >= _shadow.alpha) { Shadow__Update__End(); }
                        }
                        else    { Shadow__Update__End(); }
                    }
                    else if(_shadow.step == _shadow._step._out)
                    {
                        float alpha = mag.ui.gameplay.instrument__Shadow__Sprite.alpha;
                        if(alpha > 0f)
                        {
                            alpha -= TiMe(_shadow.alpha_Speed);         // 현재 alpha 에서 빠질 수치 ; 하여, 총 합이 실제 표현될 alpha 값
                            // Clamps at zero so the sprite never gets a negative alpha; reaching
                            // zero then deactivates the object.
                            if(alpha < 0f) { Zero(ref alpha); }
                            Sprite_Alpha(ref mag.ui.gameplay.instrument__Shadow__Sprite, alpha);
                            if(alpha <= 0f) { Shadow__Update__Out__End(); }
                        }
                        else    { Shadow__Update__Out__End(); }
                    }
                }
            }
                void    Shadow__Update__End()           { Set(ref _shadow.step, _shadow._step.stay); } 
                /// <summary>
                /// Ending a fade-out both deactivates the shadow object and returns the step to
                /// stay, so later updates skip it.
                /// </summary>
                void    Shadow__Update__Out__End()      { Shadow__Disable(); Shadow__Update__End(); }
}
