/*
 * Positions, names, colours and shows or hides the sprites of a player's head image: head pivots,
 * head and mouth sprites, hair, hat layers, the face features and an animated hat-light sprite.
 * Most data comes from the static _Dressing tables, indexed by the ids in a Dressing_Id array, and
 * per-state offsets come from chr._states[State]; a hat can lock pivots, hide features or fix
 * colours, overriding the head and face entries. The Head_Side, Head_Front, Head_Front_Down and
 * Head_Back methods first write direction-specific sprite names into Image.head.sprite_Name, then
 * call Head_Sprite_Refresh, Hair_Refresh, Hat_Refresh and usually Face_Set, which read those
 * names. Init must run before the hat-light methods, because it builds the curves and fills the
 * depth and scale-type values they compare against. Hat_Trilinear_Set prepares the light, and
 * Hat_Trilinear_Update then advances it through four looping steps while the caller keeps Step,
 * Timer, Time_, Scale_Type and Alpha.
 */
using UnityEngine;

public class Character__Sprite__Part : MyBehaviour
{
    /// <summary>
    /// Gives access to the dressing hat-light check, the background period, the tile world size and
    /// the character init head states used in eyes-parts naming.
    /// </summary>
    public Manager mag;
    /// <summary>
    /// Supplies per-state offsets and hat-light settings through chr._states[State], the mouth
    /// sprite offset through chr.part, and the back-hair depth values that Hair_Back_Depth compares
    /// against.
    /// </summary>
    public Character__Manager chr;
    /// <summary>
    /// Supplies the face-plus, hair and plus-depth state values that the methods here compare
    /// against or pass on.
    /// </summary>
    public Character__State state;
    /// <summary>
    /// Builds the hair sprite names for the four Head_ direction methods before Hair_Refresh reads
    /// them.
    /// </summary>
    public Character__Sprite sprite;

    /// <summary>
    /// Must run before any Hat_Trilinear method: until then the curves in _hat_Trilinear.animation
    /// are null and the depth-type and scale-type fields still hold their default of 0.
    /// </summary>
    public void Init()
    {
        Init__Hat__Trilinear();
    }

    //==============================
    //*Hat__Trilinear
    //==============================

    public _Hat_Trilinear _hat_Trilinear = new _Hat_Trilinear();
    /// <summary>
    /// Settings for the hat light sprite: depth and scale-type values filled in by Init, fixed
    /// alpha numbers, and the curves and durations of its step animation.
    /// </summary>
    public class _Hat_Trilinear
    {
        public Depth_Type depth_Type = new Depth_Type();
        /// <summary>
        /// Both ints start at 0 and get their values in Init__Hat__Trilinear__Depth__Type;
        /// Hat_Trilinear_Depth_Set compares a state's depth_Type against back and treats every
        /// other value as front.
        /// </summary>
        public class Depth_Type
        {
            public int back;//Back 
            public int front;//Front 
        }

        public Alpha alpha = new Alpha();
        public class Alpha
        {
            /// <summary>
            /// Passed through TiMe, then added to or subtracted from the caller's Alpha on each
            /// Hat_Trilinear_Refresh call while the light fades in or out.
            /// </summary>
            public readonly float speed = 2;
            /// <summary>
            /// Last multiplier on the sprite alpha in Hat_Trilinear_Refresh_: a fully faded-in
            /// light gives 1 × 0.85 × 1 = 0.85 in step 3 and 1 × 0.85 × 0.7 = 0.595 in step 1.
            /// </summary>
            public readonly float offset = 0.85f;
        }

        public Sprite_Name sprite_Name = new Sprite_Name();
        public class Sprite_Name
        {
            public readonly string light_Circle = "Player_Hat_Light_Circle";
            public readonly string light_Spot = "Player_Hat_Light_Spot";
        }

        //----------
        //=Animation
        //----------

        public Animation animation = new Animation();
        /// <summary>
        /// The step cycle runs 1 (stay), 2 (fade), 3 (stay), 4 (fade); Init builds the curves below
        /// over the time span 0 to _time.fade, and Hat_Trilinear_Refresh_Animation evaluates them.
        /// </summary>
        public class Animation
        {
            //----------
            //Setup
            //----------

            public AnimationCurve anim_Scale;

            /// <summary>
            /// Upper bound given to Term_Timer_Step_Loop, with 1 as the lower bound;
            /// Hat_Trilinear_Refresh_Animation has branches only for steps 1 to 4 and leaves its
            /// defaults for any other step.
            /// </summary>
            public readonly int step_Max = 4;

            /// <summary>
            /// Step 1 colour and the start of the colour curves; step 3 uses _color_End.
            /// Init__Hat__Trilinear__Animation__Color sets both from the palette.
            /// </summary>
            public Color _color_Start;
            public Color _color_End;
            /// <summary>
            /// One curve per channel, with index 0 for red, 1 for green and 2 for blue, each
            /// running from _color_Start to _color_End over _time.fade.
            /// </summary>
            public AnimationCurve[] anim_Color = new AnimationCurve[3];

            public AnimationCurve anim_Alpha;

            public _Time _time = new _Time();
            public class _Time
            {
                /// <summary>
                /// Hat_Trilinear_Update puts these into the caller's Time_: stay for steps 1 and 3,
                /// fade for steps 2 and 4. Fade is also the end time of every curve.
                /// </summary>
                public readonly float stay = 1;
                public readonly float fade = 1.5f;
            }

            /// <summary>
            /// Values at the far end of the curves. Step 3 holds scale_Min with full alpha, and
            /// step 1 holds full scale with alpha_Min, so the light shrinks as it brightens.
            /// </summary>
            public readonly float scale_Min = 0.8f;
            public readonly float alpha_Min = 0.7f;

            public Scale_Type scale_Type = new Scale_Type();
            /// <summary>
            /// Filled in order by Init__Hat__Trilinear__Animation__Scale_Type.
            /// Hat_Trilinear_Refresh_ scales every axis for full and one axis for x or y, and
            /// leaves the scale alone for _null or any other value.
            /// </summary>
            public class Scale_Type
            {
                public int _null;//Null

                public int full;//Full
                public int x;//X
                public int y;//Y
            }
        }
    }

    //==============================
    //*Face Plus
    //==============================

    public _Face_Plus _face_Plus = new _Face_Plus();
    /// <summary>
    /// Fixed sprite settings for the two face-plus overlays chosen by state rather than by the face
    /// tables: the shy marks and the handprint.
    /// </summary>
    public class _Face_Plus
    {
        public Shy shy = new Shy();
        /// <summary>
        /// One entry serves both sides: Face_Plus_Upper_Set_Sprite uses position.x as it stands for
        /// the right part and passes it through Opposite for the left.
        /// </summary>
        public class Shy
        {
            public string sprite_Name = "Plane";
            public Vector2 size = new Vector2(2, 1);
            public Vector2 scale = Vector2.one;
            public Vector2 position = new Vector2(-1.5f, -1);
        }

        public Handprint handprint = new Handprint();
        /// <summary>
        /// Face_Plus_Lower_Set_ takes position.standard or position.side by direction, and uses
        /// zero for any other direction, front included.
        /// </summary>
        public class Handprint
        {
            public string sprite_Name = "Handprint";
            public Vector2 size = new Vector2(4, 3);
            public Vector2 scale = new Vector2(-1, 1);

            public Position position = new Position();
            public class Position
            {
                public Vector2 standard = new Vector2(-4.5f, 1.5f);
                public Vector2 side = new Vector2(-5, 1.5f);
            }
        }
    }

    /// <summary>
    /// Fills the depth-type and scale-type values and builds the scale, alpha and colour curves
    /// that Hat_Trilinear_Depth_Set, Hat_Trilinear_Refresh_ and Hat_Trilinear_Refresh_Animation
    /// read.
    /// </summary>
    void Init__Hat__Trilinear()
    {
        Init__Hat__Trilinear__Depth__Type();
        Init__Hat__Trilinear__Animation__Standard();
        Init__Hat__Trilinear__Animation__Scale_Type();
        Init__Hat__Trilinear__Animation__Color();
    }
    void Init__Hat__Trilinear__Depth__Type()
    {
        // Both fields take their values from one counter that starts at -1 and is passed by
        // reference to each Order call in turn, so changing the call order changes the values
        // other code compares against.
        int p = -1;
        Order(ref p, ref _hat_Trilinear.depth_Type.back);
        Order(ref p, ref _hat_Trilinear.depth_Type.front);
    }
    void Init__Hat__Trilinear__Animation__Standard()
    {
        // Linear scale curve from 1 at time 0 down to scale_Min 0.8 at time 1.5; for example
        // Evaluate(0.75) gives 0.9.
        _hat_Trilinear.animation.anim_Scale = AnimationCurve.Linear(0, 1, _hat_Trilinear.animation._time.fade, _hat_Trilinear.animation.scale_Min);
        // Linear alpha curve from 1 at time 0 down to alpha_Min 0.7 at time 1.5; for example
        // Evaluate(0.5) gives 1 − 0.3 × 0.5 / 1.5 = 0.9.
        _hat_Trilinear.animation.anim_Alpha = AnimationCurve.Linear(0, 1, _hat_Trilinear.animation._time.fade, _hat_Trilinear.animation.alpha_Min);
    }
    void Init__Hat__Trilinear__Animation__Scale_Type()
    {
        // Same counter pattern as the depth types, for four values with _null first;
        // Hat_Trilinear_Refresh_ draws nothing for _null.
        int p = -1;
        Order(ref p, ref _hat_Trilinear.animation.scale_Type._null);
        Order(ref p, ref _hat_Trilinear.animation.scale_Type.full);
        Order(ref p, ref _hat_Trilinear.animation.scale_Type.x);
        Order(ref p, ref _hat_Trilinear.animation.scale_Type.y);
    }
    void Init__Hat__Trilinear__Animation__Color()
    {
        // Only the r, g and b channels of these palette colours are used; the sprite's alpha comes
        // from the Alpha settings in Hat_Trilinear_Refresh_.
        _hat_Trilinear.animation._color_Start = _Palette._yellow._1;
        _hat_Trilinear.animation._color_End = _Palette._yellow._2;

        // p picks the curve slot, and its order 0, 1, 2 must match the red, green, blue order in
        // which Hat_Trilinear_Refresh_Animation reads anim_Color and builds the final Color.
        int p = 0;
        _hat_Trilinear.animation.anim_Color[p] = AnimationCurve.Linear(0,
            _hat_Trilinear.animation._color_Start.r,
            _hat_Trilinear.animation._time.fade,
            _hat_Trilinear.animation._color_End.r);
        p++;
        _hat_Trilinear.animation.anim_Color[p] = AnimationCurve.Linear(0,
            _hat_Trilinear.animation._color_Start.g,
            _hat_Trilinear.animation._time.fade,
            _hat_Trilinear.animation._color_End.g);
        p++;
        _hat_Trilinear.animation.anim_Color[p] = AnimationCurve.Linear(0,
            _hat_Trilinear.animation._color_Start.b,
            _hat_Trilinear.animation._time.fade,
            _hat_Trilinear.animation._color_End.b);
        p++;//=
    }

    //==============================
    //*Head
    //==============================
    //--------------------
    //Setup
    //--------------------

    public void Head_Refresh(ref Player__Image__Head Image_Head,
        int[] Dressing_Id,
        int State, int Direction)
    {
        // None of these four calls writes Image_Head.sprite_Name, so the head, hair and hat names
        // must already be stored there, as the Head_ direction methods do before they refresh.
        Head_Pivot(ref Image_Head,
            Dressing_Id[_Dressing._type.head], Dressing_Id[_Dressing._type.hat],
            State);

        Head_Sprite_Refresh(ref Image_Head,
            Dressing_Id[_Dressing._type.hat],
            Dressing_Id[_Dressing._type._color.head],
            Direction);

        Hair_Refresh(ref Image_Head,
            Dressing_Id[_Dressing._type.head],
            Dressing_Id[_Dressing._type._color.hair]);

        Hat_Refresh(ref Image_Head,
            Dressing_Id[_Dressing._type.hat]);
    }

    /// <summary>
    /// Runs the same four steps in the same order as the overload above, with the ids passed one by
    /// one instead of being read from a Dressing_Id array.
    /// </summary>
    public void Head_Refresh(ref Player__Image__Head Image_Head,
        int Head_Id, int Hat_Id, int Color_Head_Id, int Color_Hair_Id,
        int State, int Direction)
    {
        Head_Pivot(ref Image_Head, Head_Id, Hat_Id, State);

        Head_Sprite_Refresh(ref Image_Head, Hat_Id, Color_Head_Id, Direction);

        Hair_Refresh(ref Image_Head, Head_Id, Color_Hair_Id);

        Hat_Refresh(ref Image_Head, Hat_Id);
    }

    /// <summary>
    /// Places the head roots and face pivots. With an unlocked hat pivot the values come from the
    /// head entry, replaced by the head's hair-cover pivots when Term__Head__Cover__Pivot__Change
    /// holds. With a locked hat pivot every value comes from the hat entry and the cover check is
    /// skipped. The face direction of chr._states[State] picks the x column; a direction matching
    /// none of the three branches leaves the lower face, eyes and nose roots where they were.
    /// </summary>
    void Head_Pivot(ref Player__Image__Head Image_Head,
        int Head_Id, int Hat_Id,
        int State)
    {
        if (_Dressing.hats[Hat_Id].pivot._lock == false)
        {
            //----------
            //Standard
            //----------

            float _upper = _Dressing.heads[Head_Id].pivot.upper.y;
            float _hair = _Dressing.heads[Head_Id].pivot.hair.y;
            float _hat = _Dressing.heads[Head_Id].pivot.hat.y;
            float _eyes = _Dressing.heads[Head_Id].pivot.eyes.y;
            float _nose = _Dressing.heads[Head_Id].pivot.nose.y;

            //Lover Hair of Specific Hat

            if (_Dressing.Term__Head__Cover__Pivot__Change(Head_Id, Hat_Id))
            {
                Set(ref _upper, _Dressing.heads[Head_Id].sprite.hair.cover.pivot.upper.y);
                Set(ref _hair, _Dressing.heads[Head_Id].sprite.hair.cover.pivot.hair.y);
                Set(ref _hat, _Dressing.heads[Head_Id].sprite.hair.cover.pivot.hat.y);
                Set(ref _eyes, _Dressing.heads[Head_Id].sprite.hair.cover.pivot.eyes.y);
                Set(ref _nose, _Dressing.heads[Head_Id].sprite.hair.cover.pivot.nose.y);
            }

            // The upper root's y is the pivot plus the state's offset; for example upper 2 with
            // offset −0.5 puts it at 1.5. The hair and hat pivots get no state offset.
            float __Y = _upper + chr._states[State].head.upper_Position_Y_Offset;

            PosSetY(Image_Head.head_Upper_Root, __Y);
            PosSetY(Image_Head.hair_Pivot, _hair);
            PosSetY(Image_Head.hat_Pivot, _hat);
            // The mouth pivot always takes the side x plus the mouth sprite offset, whatever the
            // face direction; Head_Sprite_Refresh shows that sprite only for the side direction.
            PosSetX(Image_Head.head_Mouth_Pivot, _Dressing.heads[Head_Id].pivot.face.x.side + chr.part.mouth.sprite_Offset);

            // The upper face root takes only the state's y offset, never a head or hat pivot
            // value.
            PosSetY(Image_Head.face_Upper_Root, chr._states[State].face.upper_Position_Y_Offset);

            if (chr._states[State].face.direction == _Dressing._face.direction.standard)
            {
                // Lower face root: x from the direction's face column, y from the head's lower
                // pivot plus the state's lower offset; the cover pivots have no lower value, so
                // this y is never replaced.
                Vector2 _Vector = new Vector2(_Dressing.heads[Head_Id].pivot.face.x.standard, _Dressing.heads[Head_Id].pivot.lower.y + chr._states[State].face.lower_Position_Y_Offset);
                PosSet(Image_Head.face_Lower_Root, _Vector);

                _Vector = new Vector2(_Dressing.heads[Head_Id].pivot.face.x.standard, _eyes);
                PosSet(Image_Head.eyes_Root, _Vector);
                // The right eye root takes standard_Interval through Opposite and the left takes
                // it as it stands, so both sides come from one value.
                PosSetX(Image_Head.eyes_Right_Root, _Dressing.heads[Head_Id].pivot.eyes.x.standard_Interval.Opposite());
                PosSetX(Image_Head.eyes_Left_Root, _Dressing.heads[Head_Id].pivot.eyes.x.standard_Interval);

                // The eyes-parts root shares the eyes root position in standard and front view.
                PosSet(Image_Head.eyes_Parts_Root, _Vector);

                _Vector = new Vector2(_Dressing.heads[Head_Id].pivot.face.x.standard, _nose);
                PosSet(Image_Head.nose_Root, _Vector);
            }
            else if (chr._states[State].face.direction == _Dressing._face.direction.side)
            {
                // Side view shows a single eye, so only one eye root is placed.
                Vector2 _Vector = new Vector2(_Dressing.heads[Head_Id].pivot.face.x.side, _Dressing.heads[Head_Id].pivot.lower.y + chr._states[State].face.lower_Position_Y_Offset);
                PosSet(Image_Head.face_Lower_Root, _Vector);

                // In side view eyes_Root takes the eyes side x rather than the face side x, and
                // the right eye root is zeroed so the one visible eye sits on eyes_Root itself;
                // the left eye root is not moved.
                _Vector = new Vector2(_Dressing.heads[Head_Id].pivot.eyes.x.side, _eyes);
                PosSet(Image_Head.eyes_Root, _Vector); PosZero(Image_Head.eyes_Right_Root);

                _Vector = new Vector2(_Dressing.heads[Head_Id].pivot.face.x.side, _eyes);
                PosSet(Image_Head.eyes_Parts_Root, _Vector);

                _Vector = new Vector2(_Dressing.heads[Head_Id].pivot.face.x.side, _nose);
                PosSet(Image_Head.nose_Root, _Vector);
            }
            else if (chr._states[State].face.direction == _Dressing._face.direction.front)
            {
                // Front differs from standard only in taking x from face.x.front; the eye interval
                // is still standard_Interval.
                Vector2 _Vector = new Vector2(_Dressing.heads[Head_Id].pivot.face.x.front, _Dressing.heads[Head_Id].pivot.lower.y + chr._states[State].face.lower_Position_Y_Offset);
                PosSet(Image_Head.face_Lower_Root, _Vector);

                _Vector = new Vector2(_Dressing.heads[Head_Id].pivot.face.x.front, _eyes);
                PosSet(Image_Head.eyes_Root, _Vector);
                PosSetX(Image_Head.eyes_Right_Root, _Dressing.heads[Head_Id].pivot.eyes.x.standard_Interval.Opposite());
                PosSetX(Image_Head.eyes_Left_Root, _Dressing.heads[Head_Id].pivot.eyes.x.standard_Interval);

                PosSet(Image_Head.eyes_Parts_Root, _Vector);

                _Vector = new Vector2(_Dressing.heads[Head_Id].pivot.face.x.front, _nose);
                PosSet(Image_Head.nose_Root, _Vector);
            }
        }
        else//Overwrite
        {
            // Locked hat: the upper root still gets the state's offset, but the base y and every
            // pivot below come from the hat entry instead of the head.
            float __Y = _Dressing.hats[Hat_Id].pivot.upper.y + chr._states[State].head.upper_Position_Y_Offset;
            PosSetY(Image_Head.head_Upper_Root, __Y);

            PosSetY(Image_Head.hair_Pivot, _Dressing.hats[Hat_Id].pivot.hair.y);
            PosSetY(Image_Head.hat_Pivot, _Dressing.hats[Hat_Id].pivot.hat.y);
            // Even with a locked hat the mouth x uses the side face column, here the hat's.
            PosSetX(Image_Head.head_Mouth_Pivot, _Dressing.hats[Hat_Id].pivot.face.x.side + chr.part.mouth.sprite_Offset);

            PosSetY(Image_Head.face_Upper_Root, chr._states[State].face.upper_Position_Y_Offset);

            // Same three-way direction choice as the unlocked branch, with each pivot read from
            // the hat entry.
            if (chr._states[State].face.direction == _Dressing._face.direction.standard)
            {
                Vector2 _Vector = new Vector2(_Dressing.hats[Hat_Id].pivot.face.x.standard, _Dressing.hats[Hat_Id].pivot.lower.y + chr._states[State].face.lower_Position_Y_Offset);
                PosSet(Image_Head.face_Lower_Root, _Vector);

                _Vector = new Vector2(_Dressing.hats[Hat_Id].pivot.face.x.standard, _Dressing.hats[Hat_Id].pivot.eyes.y);
                PosSet(Image_Head.eyes_Root, _Vector);
                PosSetX(Image_Head.eyes_Right_Root, _Dressing.hats[Hat_Id].pivot.eyes.x.standard_Interval.Opposite());
                PosSetX(Image_Head.eyes_Left_Root, _Dressing.hats[Hat_Id].pivot.eyes.x.standard_Interval);

                PosSet(Image_Head.eyes_Parts_Root, _Vector);

                _Vector = new Vector2(_Dressing.hats[Hat_Id].pivot.face.x.standard, _Dressing.hats[Hat_Id].pivot.nose.y);
                PosSet(Image_Head.nose_Root, _Vector);
            }
            else if (chr._states[State].face.direction == _Dressing._face.direction.side)
            {
                Vector2 _Vector = new Vector2(_Dressing.hats[Hat_Id].pivot.face.x.side, _Dressing.hats[Hat_Id].pivot.lower.y + chr._states[State].face.lower_Position_Y_Offset);
                PosSet(Image_Head.face_Lower_Root, _Vector);

                _Vector = new Vector2(_Dressing.hats[Hat_Id].pivot.eyes.x.side, _Dressing.hats[Hat_Id].pivot.eyes.y);
                PosSet(Image_Head.eyes_Root, _Vector); PosZero(Image_Head.eyes_Right_Root);

                _Vector = new Vector2(_Dressing.hats[Hat_Id].pivot.face.x.side, _Dressing.hats[Hat_Id].pivot.eyes.y);
                PosSet(Image_Head.eyes_Parts_Root, _Vector);

                _Vector = new Vector2(_Dressing.hats[Hat_Id].pivot.face.x.side, _Dressing.hats[Hat_Id].pivot.nose.y);
                PosSet(Image_Head.nose_Root, _Vector);
            }
            else if (chr._states[State].face.direction == _Dressing._face.direction.front)
            {
                Vector2 _Vector = new Vector2(_Dressing.hats[Hat_Id].pivot.face.x.front, _Dressing.hats[Hat_Id].pivot.lower.y + chr._states[State].face.lower_Position_Y_Offset);
                PosSet(Image_Head.face_Lower_Root, _Vector);

                _Vector = new Vector2(_Dressing.hats[Hat_Id].pivot.face.x.front, _Dressing.hats[Hat_Id].pivot.eyes.y);
                PosSet(Image_Head.eyes_Root, _Vector);
                PosSetX(Image_Head.eyes_Right_Root, _Dressing.hats[Hat_Id].pivot.eyes.x.standard_Interval.Opposite());
                PosSetX(Image_Head.eyes_Left_Root, _Dressing.hats[Hat_Id].pivot.eyes.x.standard_Interval);

                PosSet(Image_Head.eyes_Parts_Root, _Vector);

                _Vector = new Vector2(_Dressing.hats[Hat_Id].pivot.face.x.front, _Dressing.hats[Hat_Id].pivot.nose.y);
                PosSet(Image_Head.nose_Root, _Vector);
            }
        }
    }

    /// <summary>
    /// Shows and colours the upper and lower head sprites, using names already held in
    /// Image_Head.sprite_Name and the single head colour; a hat whose face disable flag for head is
    /// set hides all three head objects. The head mouth is shown only when Direction equals the
    /// side direction and is hidden for every other direction.
    /// </summary>
    void Head_Sprite_Refresh(ref Player__Image__Head Image_Head,
        int Hat_Id, int Color_Head_Id, int Direction)
    {
        if (_Dressing.hats[Hat_Id].face.disable.head == false)
        {
            True(Image_Head.head_Upper_Obj);
            True(Image_Head.head_Lower_Obj);

            //----------
            //Sprite
            //----------

            Sprite_Refresh(ref Image_Head.head_Upper_Sprite, Image_Head.sprite_Name.head.upper);
            Sprite_Refresh(ref Image_Head.head_Lower_Sprite, Image_Head.sprite_Name.head.lower);

            //----------
            //Color
            //----------

            Sprite_Color(ref Image_Head.head_Upper_Sprite, _Dressing._color.heads[Color_Head_Id].color);
            Sprite_Color(ref Image_Head.head_Lower_Sprite, _Dressing._color.heads[Color_Head_Id].color);

            if (Direction == _Dressing._face.direction.side)
            {
                True(Image_Head.head_Mouth_Obj);

                Sprite_Refresh(ref Image_Head.head_Mouth_Sprite, Image_Head.sprite_Name.head.mouth);
                Sprite_Color(ref Image_Head.head_Mouth_Sprite, _Dressing._color.heads[Color_Head_Id].color);
            }
            else
            {
                False(Image_Head.head_Mouth_Obj);
            }
        }
        else
        {
            False(Image_Head.head_Upper_Obj);
            False(Image_Head.head_Lower_Obj);
            False(Image_Head.head_Mouth_Obj);
        }
    }

    //==============================
    //*Hair
    //==============================
    //--------------------
    //Setup
    //--------------------

    void Hair_Refresh(ref Player__Image__Head Image_Head,
        int Head_Id,
        int Color_Hair_Id)
    {
        //----------
        //Sprite
        //----------

        Sprites_Atlas(ref Image_Head.hair_Upper_Back_Sprites, _Dressing.altas_Hair[_Dressing.heads[Head_Id].sprite.hair.atlas]);
        // Hair_Refresh gives all four upper and lower hair layers the atlas named by the head
        // entry, then refreshes them and the back hair from the names in
        // Image_Head.sprite_Name.hair. In each layer the sprite at _Image._depth.back takes the
        // back shade of the hair colour and the one at _Image._depth.front the front shade, so
        // every array needs both of those indexes.
        Sprites_Atlas(ref Image_Head.hair_Upper_Front_Sprites, _Dressing.altas_Hair[_Dressing.heads[Head_Id].sprite.hair.atlas]);

        Sprites_Atlas(ref Image_Head.hair_Lower_Back_Sprites, _Dressing.altas_Hair[_Dressing.heads[Head_Id].sprite.hair.atlas]);
        Sprites_Atlas(ref Image_Head.hair_Lower_Front_Sprites, _Dressing.altas_Hair[_Dressing.heads[Head_Id].sprite.hair.atlas]);

        Sprites_Refresh(ref Image_Head.hair_Upper_Back_Sprites, Image_Head.sprite_Name.hair.upper_Backs);
        Sprites_Refresh(ref Image_Head.hair_Upper_Front_Sprites, Image_Head.sprite_Name.hair.upper_Fronts);

        Sprites_Refresh(ref Image_Head.hair_Lower_Back_Sprites, Image_Head.sprite_Name.hair.lower_Backs);
        Sprites_Refresh(ref Image_Head.hair_Lower_Front_Sprites, Image_Head.sprite_Name.hair.lower_Fronts);

        //--------------------
        //=
        //--------------------

        Sprites_Refresh(ref Image_Head.hair_Back_Sprites, Image_Head.sprite_Name.hair.backs);

        //----------
        //Color
        //----------

        Sprite_Color(ref Image_Head.hair_Upper_Back_Sprites[_Image._depth.back], _Dressing._color.hairs[Color_Hair_Id]._color.back);
        Sprite_Color(ref Image_Head.hair_Upper_Back_Sprites[_Image._depth.front], _Dressing._color.hairs[Color_Hair_Id]._color.front);

        Sprite_Color(ref Image_Head.hair_Upper_Front_Sprites[_Image._depth.back], _Dressing._color.hairs[Color_Hair_Id]._color.back);
        Sprite_Color(ref Image_Head.hair_Upper_Front_Sprites[_Image._depth.front], _Dressing._color.hairs[Color_Hair_Id]._color.front);

        Sprite_Color(ref Image_Head.hair_Lower_Back_Sprites[_Image._depth.back], _Dressing._color.hairs[Color_Hair_Id]._color.back);
        Sprite_Color(ref Image_Head.hair_Lower_Back_Sprites[_Image._depth.front], _Dressing._color.hairs[Color_Hair_Id]._color.front);

        Sprite_Color(ref Image_Head.hair_Lower_Front_Sprites[_Image._depth.back], _Dressing._color.hairs[Color_Hair_Id]._color.back);
        Sprite_Color(ref Image_Head.hair_Lower_Front_Sprites[_Image._depth.front], _Dressing._color.hairs[Color_Hair_Id]._color.front);

        //--------------------
        //=
        //--------------------

        Sprite_Color(ref Image_Head.hair_Back_Sprites[_Image._depth.back], _Dressing._color.hairs[Color_Hair_Id]._color.back);
        Sprite_Color(ref Image_Head.hair_Back_Sprites[_Image._depth.front], _Dressing._color.hairs[Color_Hair_Id]._color.front);
    }

    /// <summary>
    /// Walks the hat layers by index p, giving each upper and lower sprite the hat's atlas, its
    /// stored name and the colour of hats[Hat_Id].hat[p]. The loop length comes from
    /// hat_Upper_Sprites, so hat_Lower_Sprites, both name arrays and the hat's layer array must be
    /// at least that long.
    /// </summary>
    void Hat_Refresh(ref Player__Image__Head Image_Head, int Hat_Id)
    {
        for (int p = 0; p < Image_Head.hat_Upper_Sprites.Length; p++)
        {
            //----------
            //Sprite
            //----------

            Sprite_Atlas(ref Image_Head.hat_Upper_Sprites[p], _Dressing.altas_Hat[_Dressing.hats[Hat_Id].altas]);
            // Upper and lower sprites of a layer share the atlas and colour; only their names
            // differ.
            Sprite_Atlas(ref Image_Head.hat_Lower_Sprites[p], _Dressing.altas_Hat[_Dressing.hats[Hat_Id].altas]);

            Sprite_Refresh(ref Image_Head.hat_Upper_Sprites[p], Image_Head.sprite_Name.hat.uppers[p]);
            Sprite_Refresh(ref Image_Head.hat_Lower_Sprites[p], Image_Head.sprite_Name.hat.lowers[p]);

            //----------
            //Color
            //----------

            Sprite_Color(ref Image_Head.hat_Upper_Sprites[p], _Dressing.hats[Hat_Id].hat[p].color);
            Sprite_Color(ref Image_Head.hat_Lower_Sprites[p], _Dressing.hats[Hat_Id].hat[p].color);
        }
    }

    /// <summary>
    /// Order matters here: Hat_Trilinear_State always turns the root on, and Hat_Trilinear_Active
    /// then turns it off and clears Alpha when the hat has no light; swapped, State's True would
    /// undo Active's False. Scale_Type and Alpha are written back to the caller for later
    /// Hat_Trilinear_Update calls.
    /// </summary>
    public void Hat_Trilinear_Set(ref Player__Image__Head Image_Head,
        int[] Dressing_Id,
        int Depth_Id,
        int State,
        int Step,
        float Timer,
        ref int Scale_Type,
        ref float Alpha,
        Vector2 Position)
    {
        Hat_Trilinear_State(ref Image_Head, Dressing_Id, Depth_Id, State, ref Scale_Type);

        Hat_Trilinear_Active(ref Image_Head, Dressing_Id, ref Alpha);

        Hat_Trilinear_Refresh(ref Image_Head,
            Dressing_Id,
            Step, Timer, Scale_Type, ref Alpha, Position);
    }
    /// <summary>
    /// Copies the state's root and object positions, angle and scale onto the light, resets the
    /// object's scale to one before the animation scales it, writes the state's scale type into the
    /// caller's Scale_Type, and sets sprite name, depth and size.
    /// </summary>
    void Hat_Trilinear_State(ref Player__Image__Head Image_Head, int[] Dressing_Id, int Depth_Id, int State, ref int Scale_Type)
    {
        True(Image_Head.hat_Trilinear_Root);

        PosSet(Image_Head.hat_Trilinear_Root, chr._states[State].hat_Trilinear.position_Root);
        PosSet(Image_Head.hat_Trilinear_Obj, chr._states[State].hat_Trilinear.position_Obj);
        AngleSet(Image_Head.hat_Trilinear_Angle, chr._states[State].hat_Trilinear.angle);
        ScaleSetXY(Image_Head.hat_Trilinear_Scale, chr._states[State].hat_Trilinear.scale.x, chr._states[State].hat_Trilinear.scale.y);
        ScaleOne(Image_Head.hat_Trilinear_Obj);

        Set(ref Scale_Type, chr._states[State].hat_Trilinear.animation.scale_Type);

        //----------
        //Sprite
        //----------

        Sprite_Refresh(ref Image_Head.hat_Trilinear_Sprite, chr._states[State].hat_Trilinear.sprite_Name);
        Hat_Trilinear_Depth_Set(ref Image_Head, Depth_Id, State);

        Sprite_Size(ref Image_Head.hat_Trilinear_Sprite, chr._states[State].hat_Trilinear.sprite.size.width, chr._states[State].hat_Trilinear.sprite.size.height);
    }
    /// <summary>
    /// A back depth type takes the depth from this player image's own table entry, chosen by
    /// Depth_Id; any other value takes the single shared front depth from _Sprite.depth, the same
    /// for every Depth_Id.
    /// </summary>
    void Hat_Trilinear_Depth_Set(ref Player__Image__Head Image_Head, int Depth_Id, int State)
    {
        if (chr._states[State].hat_Trilinear.sprite.depth_Type == _hat_Trilinear.depth_Type.back)
        {
            Sprite_Depth(ref Image_Head.hat_Trilinear_Sprite, _Sprite.depth.player_Images[Depth_Id].hat_Trilinear_Back);
        }
        else//Front
        {
            Sprite_Depth(ref Image_Head.hat_Trilinear_Sprite, _Sprite.depth.hat_Trilinear_Front_Of_Players);
        }
    }

    /// <summary>
    /// The hat-light check on the hat id decides visibility. When it fails the root is hidden and
    /// the caller's Alpha is passed to Zero; in both cases the resulting Alpha is then applied to
    /// the sprite.
    /// </summary>
    public void Hat_Trilinear_Active(ref Player__Image__Head Image_Head, int[] Dressing_Id,
        ref float Alpha)
    {
        if (mag.dressing.Term__Hat__Light(Dressing_Id[_Dressing._type.hat]) == true)
        {
            True(Image_Head.hat_Trilinear_Root);
        }
        else
        {
            False(Image_Head.hat_Trilinear_Root);

            Zero(ref Alpha);
        }

        Sprite_Alpha(ref Image_Head.hat_Trilinear_Sprite, Alpha);
    }

    /// <summary>
    /// Advances the hat light using Step, Timer and Time_ held by the caller. When the hat-light
    /// check fails it returns at once, leaving Alpha, Step, Timer and Time_ as they were and
    /// drawing nothing.
    /// </summary>
    public void Hat_Trilinear_Update(ref Player__Image__Head Image_Head,
        int[] Dressing_Id,
        ref int Step, ref float Timer, ref float Time_,
        int Scale_Type,
        ref float Alpha,
        Vector2 Position)
    {
        if (mag.dressing.Term__Hat__Light(Dressing_Id[_Dressing._type.hat]))
        {
            // Term_Timer_Step_Loop gets the step range 1 to step_Max and the current duration
            // Time_. When it returns true, Time_ is reset for the Step it leaves: stay (1) for
            // steps 1 and 3, fade (1.5) for steps 2 and 4.
            if (Term_Timer_Step_Loop(ref Step, 1, _hat_Trilinear.animation.step_Max, ref Timer, Time_, true) == true)
            {
                if (Step == 1 || Step == 3)
                {
                    Set(ref Time_, _hat_Trilinear.animation._time.stay);
                }
                else//2, 4
                {
                    Set(ref Time_, _hat_Trilinear.animation._time.fade);
                }
            }

            // The refresh runs on every call, not only when the step changes, so fading and curve
            // evaluation follow the current Timer.
            Hat_Trilinear_Refresh(ref Image_Head, Dressing_Id,
                Step, Timer, Scale_Type,
                ref Alpha, Position);
        }
    }
    /// <summary>
    /// When the light should show, Alpha is raised toward 1 and the sprite redrawn on every call.
    /// When it should hide, Alpha is lowered toward 0 and the sprite redrawn only while Alpha is
    /// above 0, so once Alpha reaches 0 the sprite keeps its last drawn values.
    /// </summary>
    void Hat_Trilinear_Refresh(ref Player__Image__Head Image_Head,
        int[] Dressing_Id,
        int Step, float Timer, int Scale_Type,
        ref float Alpha,
        Vector2 Position)
    {
        if (Term_Hat_Trilinear_Display(Dressing_Id, Position))//Display
        {
            if (Alpha < 1)
            {
                // The raised value goes to Check_Target_Smaller with 1 as the limit; the hide
                // branch passes the lowered value to Check_Target_Bigger with 0.
                float __Alpha = Alpha + _hat_Trilinear.alpha.speed.TiMe();
                Check_Target_Smaller(ref Alpha, __Alpha, 1);
            }

            Hat_Trilinear_Refresh_(ref Image_Head, Step, Timer, Scale_Type, Alpha);
        }
        else//Hide
        {
            if (Alpha > 0)
            {
                float __Alpha = Alpha - _hat_Trilinear.alpha.speed.TiMe();
                Check_Target_Bigger(ref Alpha, __Alpha, 0);

                Hat_Trilinear_Refresh_(ref Image_Head, Step, Timer, Scale_Type, Alpha);
            }
        }
    }
    /// <summary>
    /// Starts from scale 1, colour 0, 0, 0 and alpha 1, lets the animation overwrite them for the
    /// current step, then scales by Scale_Type and sets the colour; a step outside 1 to 4 leaves
    /// the colour black. Final alpha is fade Alpha × 0.85 × step alpha, for example 0.5 × 0.85 ×
    /// 0.7 = 0.2975 in step 1.
    /// </summary>
    void Hat_Trilinear_Refresh_(ref Player__Image__Head Image_Head,
        int Step, float Timer, int Scale_Type,
        float Alpha)
    {
        float _Scale = 1;
        float[] _Color = new float[3];
        float _Alpha = 1;
        Hat_Trilinear_Refresh_Animation(ref _Scale, ref _Color, ref _Alpha, Step, Timer);

        if (Scale_Type == _hat_Trilinear.animation.scale_Type.full)
        {
            ScaleSet(Image_Head.hat_Trilinear_Obj, _Scale);
        }
        else if (Scale_Type == _hat_Trilinear.animation.scale_Type.x)
        {
            ScaleSetX(Image_Head.hat_Trilinear_Obj, _Scale);
        }
        else if (Scale_Type == _hat_Trilinear.animation.scale_Type.y)
        {
            ScaleSetY(Image_Head.hat_Trilinear_Obj, _Scale);
        }

        Sprite_Color(ref Image_Head.hat_Trilinear_Sprite, new Color(_Color[0], _Color[1], _Color[2], Alpha * _hat_Trilinear.alpha.offset * _Alpha));
    }
    /// <summary>
    /// Steps 1 and 3 hold the end values and steps 2 and 4 evaluate the curves. If Timer counts up
    /// from 0 to fade, step 2 moves from the step 1 values to the step 3 values and step 4 moves
    /// back; reading alpha at fade − Timer in step 2, and scale and colour at fade − Timer in step
    /// 4, is what joins the ends. At Timer 0.5, step 2 gives scale ≈ 0.933 and alpha 0.8, and step
    /// 4 gives scale ≈ 0.867 and alpha 0.9.
    /// </summary>
    void Hat_Trilinear_Refresh_Animation(ref float Scale, ref float[] Color_, ref float Alpha, int Step, float Timer)
    {
        if (Step == 1)//Stay
        {
            One(ref Scale);

            int p = 0;
            Set(ref Color_[p], _hat_Trilinear.animation._color_Start.r);
            p++;
            Set(ref Color_[p], _hat_Trilinear.animation._color_Start.g);
            p++;
            Set(ref Color_[p], _hat_Trilinear.animation._color_Start.b);
            p++;//=

            Set(ref Alpha, _hat_Trilinear.animation.alpha_Min);
        }
        else if (Step == 2)//Fade
        {
            Set(ref Scale, _hat_Trilinear.animation.anim_Scale.Evaluate(Timer));

            int p = 0;
            Set(ref Color_[p], _hat_Trilinear.animation.anim_Color[p].Evaluate(Timer));
            p++;
            Set(ref Color_[p], _hat_Trilinear.animation.anim_Color[p].Evaluate(Timer));
            p++;
            Set(ref Color_[p], _hat_Trilinear.animation.anim_Color[p].Evaluate(Timer));
            p++;

            float __Timer = _hat_Trilinear.animation._time.fade - Timer;
            Set(ref Alpha, _hat_Trilinear.animation.anim_Alpha.Evaluate(__Timer));
        }
        else if (Step == 3)//Stay
        {
            Set(ref Scale, _hat_Trilinear.animation.scale_Min);

            int p = 0;
            Set(ref Color_[p], _hat_Trilinear.animation._color_End.r);
            p++;
            Set(ref Color_[p], _hat_Trilinear.animation._color_End.g);
            p++;
            Set(ref Color_[p], _hat_Trilinear.animation._color_End.b);
            p++;//=

            Set(ref Alpha, 1);
        }
        else if (Step == 4)//Fade
        {
            float __Timer = _hat_Trilinear.animation._time.fade - Timer;

            Set(ref Scale, _hat_Trilinear.animation.anim_Scale.Evaluate(__Timer));

            int p = 0;
            Set(ref Color_[p], _hat_Trilinear.animation.anim_Color[p].Evaluate(__Timer));
            p++;
            Set(ref Color_[p], _hat_Trilinear.animation.anim_Color[p].Evaluate(__Timer));
            p++;
            Set(ref Color_[p], _hat_Trilinear.animation.anim_Color[p].Evaluate(__Timer));
            p++;

            Set(ref Alpha, _hat_Trilinear.animation.anim_Alpha.Evaluate(Timer));
        }
    }

    /// <summary>
    /// True only when the hat passes the hat-light check and either the background period reports
    /// night or Position.y is below horizon − 1 as converted by TPS; a false result makes
    /// Hat_Trilinear_Refresh fade the light out.
    /// </summary>
    bool Term_Hat_Trilinear_Display(int[] Dressing_Id, Vector2 Position)
    {
        if (mag.dressing.Term__Hat__Light(Dressing_Id[_Dressing._type.hat]))
        {
            if (mag.bg.period.Term__Night() == true) { return true; }
            if (Position.y < (mag.tile.world_Size.horizon - 1).TPS()) { return true; }
        }

        return false;//×
    }

    //==============================
    //*Hair
    //==============================
    //--------------------
    //Setup
    //--------------------

    public void Hair_Back_Depth(ref UISprite[] Sprites, int Depth, int Depth_Id)
    {
        // Maps the back-hair depth choice to one fixed slot of this image's depth table and passes
        // it to Sprites_Depth_Add: back to hair_Back_Backs[0], middle to hair_Middles[6], front to
        // hair_Fronts[0]. Any other Depth leaves the sprites unchanged. The values compared come
        // from chr.state, not from the state field.
        if (Depth == chr.state._hair._back._depth.back)
        {
            Sprites_Depth_Add(ref Sprites, _Sprite.depth.player_Images[Depth_Id].hair_Back_Backs[0]);
        }
        else if (Depth == chr.state._hair._back._depth.middle)
        {
            Sprites_Depth_Add(ref Sprites, _Sprite.depth.player_Images[Depth_Id].hair_Middles[6]);
        }
        else if (Depth == chr.state._hair._back._depth.front)
        {
            Sprites_Depth_Add(ref Sprites, _Sprite.depth.player_Images[Depth_Id].hair_Fronts[0]);
        }
    }

    //==============================
    //*Face
    //==============================

    public void Face_Set(ref Player__Image__Head Image_Head,
        int[] Dressing_Id,
        int Direction, int Head_State, int Eyes_State, int Blink_Step, int Nose_State, int Face_Plus_Lower_State, int Face_Plus_Upper_State, int Beard_State, int Mouth_State)
    {
        // Reads the face, hat and colour ids out of Dressing_Id for each feature. Each feature
        // consults its own hat disable flag (eyes and eyes parts only in their setup step), so a
        // hat can hide any feature whatever the face entry says. Head_State reaches only the eyes
        // parts, and Blink_Step reaches the eyes and brow.
        Eyes_Set(ref Image_Head,
            Dressing_Id[_Dressing._type.face], Dressing_Id[_Dressing._type.hat],
            Dressing_Id[_Dressing._type._color.eyeball], Dressing_Id[_Dressing._type._color.eyelid],
            Direction, Eyes_State, Blink_Step);

        Eyes_Parts_Set(ref Image_Head,
            Dressing_Id[_Dressing._type.face], Dressing_Id[_Dressing._type.hat],
            Head_State, Direction);

        Brow_Set(ref Image_Head,
            Dressing_Id[_Dressing._type.face], Dressing_Id[_Dressing._type.hat],
            Dressing_Id[_Dressing._type._color.hair],
            Direction, Blink_Step);

        Nose_Set(ref Image_Head,
            Dressing_Id[_Dressing._type.face], Dressing_Id[_Dressing._type.hat],
            Dressing_Id[_Dressing._type._color.nose], Direction);

        Face_Plus_Lower_Set(ref Image_Head,
            Dressing_Id[_Dressing._type.face], Dressing_Id[_Dressing._type.hat],
            Direction, Face_Plus_Lower_State);

        Face_Plus_Upper_Set(ref Image_Head,
            Dressing_Id[_Dressing._type.face], Dressing_Id[_Dressing._type.hat],
            Direction, Face_Plus_Upper_State);

        Beard_Set(ref Image_Head,
            Dressing_Id[_Dressing._type.face], Dressing_Id[_Dressing._type.hat],
            Dressing_Id[_Dressing._type._color.hair],
            Direction, Beard_State);

        Mouth_Set(ref Image_Head,
            Dressing_Id[_Dressing._type.face], Dressing_Id[_Dressing._type.hat],
            Dressing_Id[_Dressing._type._color.mouth],
            Direction, Mouth_State);
    }

    /// <summary>
    /// Used by the eyes, eyes plus, nose, face-plus, beard and mouth drawing: it activates the
    /// object, sets the name as root plus tail, sizes the sprite, then scales and moves the pivot.
    /// It never activates the pivot or root, so callers switch those on themselves; because it
    /// re-activates the object, a part earlier hidden through its object shows again here.
    /// </summary>
    void Face_Sprite_Refresh(GameObject Pivot, GameObject Object,
        ref UISprite Sprite, string Sprite_Name_Root, string Sprite_Name_Tail,
        Vector2 Size, Vector2 Scale, Vector2 Position)
    {
        True(Object);

        Sprite_Refresh(ref Sprite, Sprite_Name_Root + Sprite_Name_Tail);
        Sprite_Size(Object, ref Sprite, Size);

        ScaleSet(Pivot, Scale);
        PosSet(Pivot, Position);
    }

    //----------
    //Eyes
    //----------

    public void Eyes_Set(ref Player__Image__Head Image_Head,
        int Face_Id,
        int Hat_Id,
        int Color_Eyeball_Id, int Color_Eyelid_Id,
        int Direction, int Eyes_State, int Blink_Step)
    {
        // Setup decides which roots are active and where they sit; Refresh then draws the sprites
        // for the blink-adjusted eye state.
        Eyes_Setup(ref Image_Head, Face_Id, Hat_Id, Direction);
        Eyes_Refresh(ref Image_Head, Face_Id, Direction, Eyes_State, Blink_Step, Color_Eyeball_Id, Color_Eyelid_Id);
    }

    /// <summary>
    /// When the hat disables eyes, all six roots are hidden; Eyes_Set still runs Eyes_Refresh
    /// afterwards, and only these hidden roots keep the eyes off.
    /// </summary>
    public void Eyes_Setup(ref Player__Image__Head Image_Head, int Face_Id, int Hat_Id, int Direction)
    {
        if (_Dressing.hats[Hat_Id].face.disable.eyes == false)
        {
            Eyes_Setup_(
                Image_Head.eyeball_Right_Root,
                Image_Head.eye_Socket_Right_Root, Image_Head.eyes_Plus_Right_Root,
                Image_Head.eyeball_Left_Root,
                Image_Head.eye_Socket_Left_Root, Image_Head.eyes_Plus_Left_Root,
                Face_Id, Direction);
        }
        else
        {
            Active(Image_Head.eyeball_Right_Root, false); Active(Image_Head.eye_Socket_Right_Root, false); Active(Image_Head.eyes_Plus_Right_Root, false);
            Active(Image_Head.eyeball_Left_Root, false); Active(Image_Head.eye_Socket_Left_Root, false); Active(Image_Head.eyes_Plus_Left_Root, false);
        }
    }
    /// <summary>
    /// The right side is always shown, the left only for standard and front. Each root's position
    /// is the eye entry's table position for that side and type plus the face's eye offset, for
    /// example (1, 2) + (0, −0.5) = (1, 1.5). The plus roots are switched on and off here but never
    /// moved.
    /// </summary>
    public void Eyes_Setup_(GameObject Eyeball_Right_Root, GameObject Eye_Socket_Right_Root, GameObject Eyes_Plus_Right_Root, GameObject Eyeball_Left_Root, GameObject Eye_Socket_Left_Root, GameObject Eyes_Plus_Left_Root, int Face_Id, int Direction)
    {
        Active(Eyeball_Right_Root, true); Active(Eye_Socket_Right_Root, true); Active(Eyes_Plus_Right_Root, true);

        int _Id = _Dressing.faces[Face_Id].eyes.id;
        Vector2 _Position_Offset = _Dressing.faces[Face_Id].eyes.position_Offset;

        if (Direction == _Dressing._face.direction.standard || Direction == _Dressing._face.direction.front)
        {
            Active(Eyeball_Left_Root, true); Active(Eye_Socket_Left_Root, true); Active(Eyes_Plus_Left_Root, true);

            PosSet(Eyeball_Right_Root, _Dressing.face_Eyess[_Id].position[_Dressing._face.right, _Dressing._face.eyes.type.eyeball] + _Position_Offset);
            PosSet(Eye_Socket_Right_Root, _Dressing.face_Eyess[_Id].position[_Dressing._face.right, _Dressing._face.eyes.type.socket] + _Position_Offset);

            PosSet(Eyeball_Left_Root, _Dressing.face_Eyess[_Id].position[_Dressing._face.left, _Dressing._face.eyes.type.eyeball] + _Position_Offset);
            PosSet(Eye_Socket_Left_Root, _Dressing.face_Eyess[_Id].position[_Dressing._face.left, _Dressing._face.eyes.type.socket] + _Position_Offset);
        }
        else
        {
            Active(Eyeball_Left_Root, false); Active(Eye_Socket_Left_Root, false); Active(Eyes_Plus_Left_Root, false);

            PosSet(Eyeball_Right_Root, _Dressing.face_Eyess[_Id].position[_Dressing._face.right, _Dressing._face.eyes.type.eyeball] + _Position_Offset);
            PosSet(Eye_Socket_Right_Root, _Dressing.face_Eyess[_Id].position[_Dressing._face.right, _Dressing._face.eyes.type.socket] + _Position_Offset);
        }
    }

    public void Eyes_Refresh(ref Player__Image__Head Image_Head,
        int Face_Id,
        int Direction, int Eyes_State, int Blink_Step,
        int Color_Eyeball_Id, int Color_Eyelid_Id)
    {
        // The blink check runs before the per-sprite lookups so every eye part uses the same
        // adjusted state.
        int __Eyes_State = Eyes_State_Blink_Check(Eyes_State, Blink_Step);

        Eyes_Refresh_(
            Image_Head.eyeball_Right_Pivot, Image_Head.eyeball_Right_Obj, ref Image_Head.eyeball_Right_Sprite,
            Image_Head.eye_Socket_Right_Pivot, Image_Head.eye_Socket_Right_Obj, ref Image_Head.eye_Socket_Right_Sprite,
            Image_Head.eyes_Plus_Right_Pivot, Image_Head.eyes_Plus_Right_Obj, ref Image_Head.eyes_Plus_Right_Sprite,

            Image_Head.eyeball_Left_Pivot, Image_Head.eyeball_Left_Obj, ref Image_Head.eyeball_Left_Sprite,
            Image_Head.eye_Socket_Left_Pivot, Image_Head.eye_Socket_Left_Obj, ref Image_Head.eye_Socket_Left_Sprite,
            Image_Head.eyes_Plus_Left_Pivot, Image_Head.eyes_Plus_Left_Obj, ref Image_Head.eyes_Plus_Left_Sprite,

            Face_Id,
            Direction, __Eyes_State,
            Color_Eyeball_Id, Color_Eyelid_Id);
    }
    /// <summary>
    /// Blink_Step 1 counts as open. Any other step turns the standard eye state into the blink
    /// state, so standard with step 2 gives blink, while sleep or any other non-standard state
    /// passes through unchanged whatever the step.
    /// </summary>
    int Eyes_State_Blink_Check(int Eyes_State, int Blink_Step)
    {
        if (Eyes_State == _Dressing._face.eyes.state.standard && Blink_Step != 1)
        {
            return _Dressing._face.eyes.state.blink;
        }
        else//Standard, Not Blink
        {
            return Eyes_State;
        }
    }
    /// <summary>
    /// Builds the two sprite name roots once, then draws eyeball, socket and plus for the right
    /// side, and for the left side too in standard or front view. In any other direction the left
    /// objects are hidden, alongside the left roots already hidden by Eyes_Setup_.
    /// </summary>
    public void Eyes_Refresh_(GameObject Eyeball_Right_Pivot, GameObject Eyeball_Right_Obj, ref UISprite Eyeball_Right_Sprite, GameObject Eye_Socket_Right_Pivot, GameObject Eye_Socket_Right_Obj, ref UISprite Eye_Socket_Right_Sprite, GameObject Eyes_Plus_Right_Pivot, GameObject Eyes_Plus_Right_Obj, ref UISprite Eyes_Plus_Right_Sprite, GameObject Eyeball_Left_Pivot, GameObject Eyeball_Left_Obj, ref UISprite Eyeball_Left_Sprite, GameObject Eye_Socket_Left_Pivot, GameObject Eye_Socket_Left_Obj, ref UISprite Eye_Socket_Left_Sprite, GameObject Eyes_Plus_Left_Pivot, GameObject Eyes_Plus_Left_Obj, ref UISprite Eyes_Plus_Left_Sprite, int Face_Id, int Direction, int Eyes_State, int Color_Eyeball_Id, int Color_Eyelid_Id)
    {
        string _Sprite_Name_Root = str_Player + str_Eyes + str_Underline;
        string _Sprite_Name_Root_Plus = str_Player + str_Plus + str_Underline;

        if (Direction == _Dressing._face.direction.standard || Direction == _Dressing._face.direction.front)
        {
            Eyes_Main_Refresh(Eyeball_Right_Pivot, Eyeball_Right_Obj, ref Eyeball_Right_Sprite, Face_Id, Direction, Eyes_State,
                _Dressing._face.right, _Dressing._face.eyes.type.eyeball, _Sprite_Name_Root, Color_Eyeball_Id, Color_Eyelid_Id);
            Eyes_Main_Refresh(Eye_Socket_Right_Pivot, Eye_Socket_Right_Obj, ref Eye_Socket_Right_Sprite, Face_Id, Direction, Eyes_State,
                _Dressing._face.right, _Dressing._face.eyes.type.socket, _Sprite_Name_Root, Color_Eyeball_Id, Color_Eyelid_Id);

            Eyes_Plus_Refresh(Eyes_Plus_Right_Pivot, Eyes_Plus_Right_Obj, ref Eyes_Plus_Right_Sprite, Face_Id,
                _Dressing._face.right, _Sprite_Name_Root_Plus);

            Eyes_Main_Refresh(Eyeball_Left_Pivot, Eyeball_Left_Obj, ref Eyeball_Left_Sprite, Face_Id, Direction, Eyes_State,
                _Dressing._face.left, _Dressing._face.eyes.type.eyeball, _Sprite_Name_Root, Color_Eyeball_Id, Color_Eyelid_Id);
            Eyes_Main_Refresh(Eye_Socket_Left_Pivot, Eye_Socket_Left_Obj, ref Eye_Socket_Left_Sprite, Face_Id, Direction, Eyes_State,
                _Dressing._face.left, _Dressing._face.eyes.type.socket, _Sprite_Name_Root, Color_Eyeball_Id, Color_Eyelid_Id);

            Eyes_Plus_Refresh(Eyes_Plus_Left_Pivot, Eyes_Plus_Left_Obj, ref Eyes_Plus_Left_Sprite, Face_Id,
                _Dressing._face.left, _Sprite_Name_Root_Plus);
        }
        else
        {
            Eyes_Main_Refresh(Eyeball_Right_Pivot, Eyeball_Right_Obj, ref Eyeball_Right_Sprite, Face_Id, Direction, Eyes_State,
                _Dressing._face.right, _Dressing._face.eyes.type.eyeball, _Sprite_Name_Root, Color_Eyeball_Id, Color_Eyelid_Id);
            Eyes_Main_Refresh(Eye_Socket_Right_Pivot, Eye_Socket_Right_Obj, ref Eye_Socket_Right_Sprite, Face_Id, Direction, Eyes_State,
                _Dressing._face.right, _Dressing._face.eyes.type.socket, _Sprite_Name_Root, Color_Eyeball_Id, Color_Eyelid_Id);

            Eyes_Plus_Refresh(Eyes_Plus_Right_Pivot, Eyes_Plus_Right_Obj, ref Eyes_Plus_Right_Sprite, Face_Id,
                _Dressing._face.right, _Sprite_Name_Root_Plus);

            Active(Eyeball_Left_Obj, false); Active(Eye_Socket_Left_Obj, false); Active(Eyes_Plus_Left_Obj, false);
        }
    }

    /// <summary>
    /// Looks up states[Eyes_State, Part, Type] in the face's eye entry. If it is enabled it draws
    /// the sprite at the standard position for standard or front and at the side position for every
    /// other direction, then sets its angle and colour. If it is disabled only the object is hidden
    /// and the pivot is left as it was.
    /// </summary>
    void Eyes_Main_Refresh(GameObject Pivot, GameObject Object, ref UISprite Sprite,
        int Face_Id,
        int Direction, int Eyes_State, int Part, int Type,
        string Sprite_Name_Root,
        int Color_Eyeball_Id, int Color_Eyelid_Id)
    {
        int _Id = _Dressing.faces[Face_Id].eyes.id;

        if (_Dressing.face_Eyess[_Id].states[Eyes_State, Part, Type].enable == true)
        {
            Vector2 _Position = Vector2.zero;
            if (Direction == _Dressing._face.direction.standard || Direction == _Dressing._face.direction.front)
            {
                Set(ref _Position, _Dressing.face_Eyess[_Id].states[Eyes_State, Part, Type].position.standard);
            }
            else//Side
            {
                Set(ref _Position, _Dressing.face_Eyess[_Id].states[Eyes_State, Part, Type].position.side);
            }

            Face_Sprite_Refresh(Pivot, Object,
                ref Sprite, Sprite_Name_Root, _Dressing.face_Eyess[_Id].states[Eyes_State, Part, Type].sprite_Name,
                _Dressing.face_Eyess[_Id].states[Eyes_State, Part, Type].size,
                _Dressing.face_Eyess[_Id].states[Eyes_State, Part, Type].scale,
                _Position);
            AngleSet(Pivot, _Dressing.face_Eyess[_Id].states[Eyes_State, Part, Type].angle);

            // An eyeball takes the chosen eyeball colour and a socket the eyelid colour unless the
            // entry's color_Lock is set; locked entries, and any other type, use the entry's own
            // colour.
            if (Type == _Dressing._face.eyes.type.eyeball)
            {
                if (_Dressing.face_Eyess[_Id].states[Eyes_State, Part, Type].color_Lock == false)
                {
                    Sprite_Color(ref Sprite, _Dressing._color.eyeballs[Color_Eyeball_Id].color);
                }
                else { Sprite_Color(ref Sprite, _Dressing.face_Eyess[_Id].states[Eyes_State, Part, Type].color); }
            }
            else if (Type == _Dressing._face.eyes.type.socket)
            {
                if (_Dressing.face_Eyess[_Id].states[Eyes_State, Part, Type].color_Lock == false)
                {
                    Sprite_Color(ref Sprite, _Dressing._color.eyelids[Color_Eyelid_Id].color);
                }
                else { Sprite_Color(ref Sprite, _Dressing.face_Eyess[_Id].states[Eyes_State, Part, Type].color); }
            }
            else//Else
            {
                Sprite_Color(ref Sprite, _Dressing.face_Eyess[_Id].states[Eyes_State, Part, Type].color);
            }
        }
        else//Hide
        {
            Active(Object, false);
        }
    }

    /// <summary>
    /// The eyes-plus entry comes from the face's eyes_Plus index and the part; its position, size
    /// and colour do not change with direction or eye state. A disabled entry hides only the
    /// object.
    /// </summary>
    void Eyes_Plus_Refresh(GameObject Pivot, GameObject Object, ref UISprite Sprite,
        int Face_Id,
        int Part,
        string Sprite_Name_Root)
    {
        if (_Dressing.face_Eyes_Pluss[_Dressing.faces[Face_Id].eyes_Plus].sprites[Part].enable == true)
        {
            Face_Sprite_Refresh(Pivot, Object,
                ref Sprite, Sprite_Name_Root, _Dressing.face_Eyes_Pluss[_Dressing.faces[Face_Id].eyes_Plus].sprites[Part].sprite_Name,
                _Dressing.face_Eyes_Pluss[_Dressing.faces[Face_Id].eyes_Plus].sprites[Part].size,
                _Dressing.face_Eyes_Pluss[_Dressing.faces[Face_Id].eyes_Plus].sprites[Part].scale,
                _Dressing.face_Eyes_Pluss[_Dressing.faces[Face_Id].eyes_Plus].sprites[Part].position);

            Sprite_Color(ref Sprite, _Dressing.face_Eyes_Pluss[_Dressing.faces[Face_Id].eyes_Plus].sprites[Part].color);
        }
        else//Hide
        {
            Active(Object, false);
        }
    }

    //----------
    //Eyes Parts
    //----------

    public void Eyes_Parts_Set(ref Player__Image__Head Image_Head,
        int Face_Id,
        int Hat_Id,
        int Head_State, int Direction)
    {
        Eyes_Parts_Setup(ref Image_Head, Face_Id, Hat_Id, Direction);
        Eyes_Parts_Refresh(ref Image_Head, Face_Id, Head_State, Direction);
    }

    /// <summary>
    /// A hat that disables eyes parts hides every eyes-parts pivot; Eyes_Parts_Set still calls the
    /// refresh afterwards.
    /// </summary>
    public void Eyes_Parts_Setup(ref Player__Image__Head Image_Head, int Face_Id, int Hat_Id, int Direction)
    {
        if (_Dressing.hats[Hat_Id].face.disable.eyes_Parts == false)
        {
            Eyes_Parts_Setup_(Image_Head.eyes_Parts_Pivots, Face_Id, Direction);
        }
        else
        {
            Falses(Image_Head.eyes_Parts_Pivots);
        }
    }
    /// <summary>
    /// All pivots are switched on, then the first N are moved, N being the eyes-parts entry's
    /// sprite count, so the pivot array must be at least that long. Every moved pivot gets the same
    /// position: x from position.x indexed by Direction, which must therefore be a valid index, and
    /// y as the entry's y plus the face's offset, for example 3 + (−0.5) = 2.5.
    /// </summary>
    public void Eyes_Parts_Setup_(GameObject[] Eyes_Parts_Pivots, int Face_Id, int Direction)
    {
        if (_Dressing.faces[Face_Id].eyes_Parts.enable == true)
        {
            Trues(Eyes_Parts_Pivots);

            int _Id = _Dressing.faces[Face_Id].eyes_Parts.id;
            for (int p = 0; p < _Dressing.face_Eyes_Partss[_Id].sprites.Length; p++)
            {
                float _Y = _Dressing.face_Eyes_Partss[_Id].position.y + _Dressing.faces[Face_Id].eyes_Parts.position_Offset.y;
                Vector2 _Position = new Vector2(_Dressing.face_Eyes_Partss[_Id].position.x[Direction], _Y);

                PosSet(Eyes_Parts_Pivots[p], _Position);
            }
        }
        else
        {
            Falses(Eyes_Parts_Pivots);
        }
    }

    public void Eyes_Parts_Refresh(ref Player__Image__Head Image_Head,
        int Face_Id,
        int Head_State, int Direction)
    {
        Eyes_Parts_Refresh_(Image_Head.eyes_Parts_Objs, ref Image_Head.eyes_Parts_Sprites, Face_Id, Head_State, Direction);
    }

    /// <summary>
    /// Checks neither the face's eyes_Parts.enable nor the hat flag; it reads the entry named by
    /// eyes_Parts.id regardless and relies on the setup step to have hidden the pivots. Each sprite
    /// slot is then shown or hidden by its own enable flag.
    /// </summary>
    public void Eyes_Parts_Refresh_(GameObject[] Objects, ref UISprite[] Sprites,
        int Face_Id,
        int Head_State, int Direction)
    {
        int _Id = _Dressing.faces[Face_Id].eyes_Parts.id;
        for (int p = 0; p < _Dressing.face_Eyes_Partss[_Id].sprites.Length; p++)
        {
            // The name is the eyes-parts root plus a tail chosen from direction and head state,
            // and the colour comes from the slot.
            if (_Dressing.face_Eyes_Partss[_Id].sprites[p].enable == true)
            {
                True(Objects[p]);

                string _Sprite_Name_Root = str_Player + str_Eyes + str_Parts + str_Underline;
                string _Sprite_Name_Tail = Eyes_Parts_Refresh__Sprite_Name(_Id, p, Head_State, Direction);
                string __Sprite_Name = _Sprite_Name_Root + _Sprite_Name_Tail;

                Sprite_Refresh(ref Sprites[p], __Sprite_Name);

                Sprite_Color(ref Sprites[p], _Dressing.face_Eyes_Partss[_Id].sprites[p].color);
            }
            else
            {
                False(Objects[p]);
            }
        }
    }
    /// <summary>
    /// Standard view takes the standard_Up tail when the head and slot both allow it and the
    /// standard tail otherwise; side and front take their own tails. Any other direction returns an
    /// empty tail, leaving the sprite name as the root alone.
    /// </summary>
    string Eyes_Parts_Refresh__Sprite_Name(int Eyes_Parts_Id, int Sprite, int Head_State, int Direction)
    {
        string _Sprite_Tail = string.Empty;

        if (Direction == _Dressing._face.direction.standard)
        {
            if (Term__Eyes_Parts_Refresh__Sprite_Name__Standard_Up(Eyes_Parts_Id, Sprite, Head_State))
            {
                Set(ref _Sprite_Tail, _Dressing.face_Eyes_Partss[Eyes_Parts_Id].sprites[Sprite].sprite_Names[_Dressing._face.eyes_Parts.sprite_Name.standard_Up]);
            }
            else//Standard
            {
                Set(ref _Sprite_Tail, _Dressing.face_Eyes_Partss[Eyes_Parts_Id].sprites[Sprite].sprite_Names[_Dressing._face.eyes_Parts.sprite_Name.standard]);
            }
        }
        else if (Direction == _Dressing._face.direction.side)
        {
            Set(ref _Sprite_Tail, _Dressing.face_Eyes_Partss[Eyes_Parts_Id].sprites[Sprite].sprite_Names[_Dressing._face.eyes_Parts.sprite_Name.side]);
        }
        else if (Direction == _Dressing._face.direction.front)
        {
            Set(ref _Sprite_Tail, _Dressing.face_Eyes_Partss[Eyes_Parts_Id].sprites[Sprite].sprite_Names[_Dressing._face.eyes_Parts.sprite_Name.front]);
        }

        return _Sprite_Tail;
    }
    /// <summary>
    /// True only when the head state equals the character's standard-up head state and this sprite
    /// slot has standard_Up set.
    /// </summary>
    bool Term__Eyes_Parts_Refresh__Sprite_Name__Standard_Up(int Eyes_Parts_Id, int Sprite, int Head_State)
    {
        if (Head_State == mag.character.init.state._head.standard_Up && _Dressing.face_Eyes_Partss[Eyes_Parts_Id].sprites[Sprite].standard_Up == true) { return true; }
        else { return false; }
    }

    //----------
    //Brow
    //----------

    public void Brow_Set(ref Player__Image__Head Image_Head,
        int Face_Id, int Hat_Id,
        int Color_Hair_Id,
        int Direction, int Blink_Step)
    {
        // A hat that disables the brow hides every brow root, whatever the face's brow entry
        // holds.
        if (_Dressing.hats[Hat_Id].face.disable.brow == false)
        {
            Brow_Set_(Image_Head.brow_Roots, Image_Head.brow_Objs, Image_Head.brow_Sprites, Face_Id, Hat_Id, Color_Hair_Id, Direction, Blink_Step);
        }
        else//Hide
        {
            Actives(Image_Head.brow_Roots, false);
        }
    }
    /// <summary>
    /// In standard or front view each brow sprite index p is also the part index into Roots,
    /// Objects and Sprites, so those arrays must be at least as long as the brow entry's sprites.
    /// In other directions only the right part is drawn and the left root is hidden.
    /// </summary>
    public void Brow_Set_(GameObject[] Roots, GameObject[] Objects, UISprite[] Sprites,
        int Face_Id, int Hat_Id,
        int Color_Hair_Id,
        int Direction, int Blink_Step)
    {
        if (Direction == _Dressing._face.direction.standard || Direction == _Dressing._face.direction.front)
        {
            for (int p = 0; p < _Dressing.face_Brows[_Dressing.faces[Face_Id].brow].sprites.Length; p++)
            {
                Brow_Set__(Roots, Objects, Sprites, p, Face_Id, Hat_Id, Color_Hair_Id, Blink_Step);
            }
        }
        else
        {
            Brow_Set__(Roots, Objects, Sprites, _Dressing._face.right, Face_Id, Hat_Id, Color_Hair_Id, Blink_Step);
            Active(Roots[_Dressing._face.left], false);
        }
    }
    /// <summary>
    /// Draws one brow part, or hides its root when the part is disabled. It builds the name itself
    /// and sets size and scale without Face_Sprite_Refresh, so the object is not re-activated here.
    /// </summary>
    void Brow_Set__(GameObject[] Roots, GameObject[] Objects, UISprite[] Sprites,
        int Part,
        int Face_Id, int Hat_Id,
        int Color_Hair_Id,
        int Blink_Step)
    {
        int _Brow_Id = _Dressing.faces[Face_Id].brow;

        if (_Dressing.face_Brows[_Brow_Id].sprites[Part].enable == true)
        {
            Active(Roots[Part], true);

            string _Sprite_Name = str_Player + str_Brow + str_Underline + _Dressing.face_Brows[_Brow_Id].sprites[Part].sprite_Name;
            Sprite_Refresh(ref Sprites[Part], _Sprite_Name);

            Sprite_Size(Objects[Part], ref Sprites[Part], _Dressing.face_Brows[_Brow_Id].sprites[Part].size);
            ScaleSet(Roots[Part], _Dressing.face_Brows[_Brow_Id].sprites[Part].scale);

            // Colour priority is hat, then brow, then hair: a hat brow colour lock wins, else a
            // brow colour lock, else the front shade of the hair colour.
            if (_Dressing.hats[Hat_Id].face.brow.color_.lock_ == false)
            {
                if (_Dressing.face_Brows[_Brow_Id].color_.lock_ == false)
                {
                    Sprite_Color(ref Sprites[Part], _Dressing._color.hairs[Color_Hair_Id]._color.front);
                }
                else
                {
                    Sprite_Color(ref Sprites[Part], _Dressing.face_Brows[_Brow_Id].color_.value);
                }
            }
            else
            {
                Sprite_Color(ref Sprites[Part], _Dressing.hats[Hat_Id].face.brow.color_.value);
            }

            // Positioning runs last through the same helper as Brow_Position, so the blink offset
            // already applies when the brow is first set.
            Brow_Position_(Roots, Part, Face_Id, Blink_Step);
        }
        else//Hide
        {
            Active(Roots[Part], false);
        }
    }

    /// <summary>
    /// Moves the brow roots for a new Blink_Step without touching sprites, colour or visibility. It
    /// checks neither the hat flag nor the sprites' enable flags, so hidden roots are moved too.
    /// </summary>
    public void Brow_Position(ref Player__Image__Head Image_Head,
        int Face_Id,
        int Direction, int Blink_Step)
    {
        if (Direction == _Dressing._face.direction.standard || Direction == _Dressing._face.direction.front)
        {
            for (int p = 0; p < _Dressing.face_Brows[_Dressing.faces[Face_Id].brow].sprites.Length; p++)
            {
                Brow_Position_(Image_Head.brow_Roots, p, Face_Id, Blink_Step);
            }
        }
        else
        {
            Brow_Position_(Image_Head.brow_Roots, _Dressing._face.right, Face_Id, Blink_Step);
        }
    }
    void Brow_Position_(GameObject[] Roots,
        int Part,
        int Face_Id,
        int Blink_Step)
    {
        int _Brow_Id = _Dressing.faces[Face_Id].brow;

        float _Y = _Dressing.face_Brows[_Brow_Id].sprites[Part].position.y.standard;
        // Blink_Step 1 keeps the standard y; any other step adds blink_Offset, so standard 2 with
        // offset −0.25 gives 1.75.
        if (Blink_Step != 1)
        {
            _Y += _Dressing.face_Brows[_Brow_Id].sprites[Part].position.y.blink_Offset;
        }

        Vector2 _Position = new Vector2(_Dressing.face_Brows[_Brow_Id].sprites[Part].position.x, _Y);
        PosSet(Roots[Part], _Position);
    }

    //----------
    //Nose
    //----------

    public void Nose_Set(ref Player__Image__Head Image_Head,
        int Face_Id, int Hat_Id,
        int Color_Nose_Id,
        int Direction)
    {
        // Computed before the hat check because the disabled-hat branch also needs the nose state.
        int __Nose_State = Nose_State_(Direction);

        if (_Dressing.hats[Hat_Id].face.disable.nose == false)
        {
            if (_Dressing.faces[Face_Id].nose.enable == true)
            {
                int _Nose_Id = _Dressing.faces[Face_Id].nose.id;
                // The state entry is indexed by the nose state, so front view uses the standard
                // entry.
                if (_Dressing.face_Noses[_Nose_Id].states[__Nose_State].enable == true)
                {
                    Active(Image_Head.nose_Pivot, true);

                    Face_Sprite_Refresh(Image_Head.nose_Pivot, Image_Head.nose_Obj,
                        ref Image_Head.nose_Sprite, str_Player + str_Nose + str_Underline, _Dressing.face_Noses[_Nose_Id].states[__Nose_State].sprite_Name,
                        _Dressing.face_Noses[_Nose_Id].states[__Nose_State].size,
                        _Dressing.face_Noses[_Nose_Id].states[__Nose_State].scale,
                        _Dressing.face_Noses[_Nose_Id].states[__Nose_State].position);

                    if (_Dressing.face_Noses[_Nose_Id].color_.lock_ == false)
                    {
                        Sprite_Color(ref Image_Head.nose_Sprite, _Dressing._color.noses[Color_Nose_Id].color);
                    }
                    else
                    {
                        Sprite_Color(ref Image_Head.nose_Sprite, _Dressing.face_Noses[_Nose_Id].color_.value);
                    }

                    // While the nose is drawn, the plus pivot follows the state's plus position.
                    PosSet(Image_Head.nose_Plus_Pivot, _Dressing.face_Noses[_Nose_Id].states[__Nose_State].plus);
                }
                else//Nose Disable
                {
                    // When the face or nose state is disabled, the plus pivot is zeroed.
                    Active(Image_Head.nose_Pivot, false); PosZero(Image_Head.nose_Plus_Pivot);
                }
            }
            else//Nose Disable
            {
                Active(Image_Head.nose_Pivot, false); PosZero(Image_Head.nose_Plus_Pivot);
            }
        }
        else//Disable Hat Option
        {
            // With the hat's nose disabled the nose is hidden, but the plus pivot still moves, to
            // the hat's own position for this nose state rather than to zero.
            Active(Image_Head.nose_Pivot, false); PosSet(Image_Head.nose_Plus_Pivot, _Dressing.hats[Hat_Id].pivot.nose_Plus.position[__Nose_State]);
        }
    }
    /// <summary>
    /// Draws a nose onto a given pivot, object and sprite with the same face lookup and colour rule
    /// as Nose_Set, but without the hat check and without moving any plus pivot.
    /// </summary>
    public void Nose_Set_(GameObject Pivot, GameObject Object, ref UISprite Sprite,
        int Face_Id,
        int Direction,
        int Color_Nose_Id)
    {
        if (_Dressing.faces[Face_Id].nose.enable == true)
        {
            int _Nose_Id = _Dressing.faces[Face_Id].nose.id;
            int _Nose_State = Nose_State_(Direction);
            if (_Dressing.face_Noses[_Nose_Id].states[_Nose_State].enable == true)
            {
                Active(Pivot, true);

                Face_Sprite_Refresh(Pivot, Object,
                    ref Sprite, str_Player + str_Nose + str_Underline, _Dressing.face_Noses[_Nose_Id].states[_Nose_State].sprite_Name,
                    _Dressing.face_Noses[_Nose_Id].states[_Nose_State].size,
                    _Dressing.face_Noses[_Nose_Id].states[_Nose_State].scale,
                    _Dressing.face_Noses[_Nose_Id].states[_Nose_State].position);

                if (_Dressing.face_Noses[_Nose_Id].color_.lock_ == false)
                {
                    Sprite_Color(ref Sprite, _Dressing._color.noses[Color_Nose_Id].color);
                }
                else
                {
                    Sprite_Color(ref Sprite, _Dressing.face_Noses[_Nose_Id].color_.value);
                }
            }
            else
            {
                Active(Pivot, false);
            }
        }
        else
        {
            Active(Pivot, false);
        }
    }

    /// <summary>
    /// Standard and front share the standard nose state and side maps to side; any other direction
    /// falls back to standard.
    /// </summary>
    int Nose_State_(int Direction)
    {
        if (Direction == _Dressing._face.direction.standard || Direction == _Dressing._face.direction.front) { return _Dressing._face.nose.standard; }
        else if (Direction == _Dressing._face.direction.side) { return _Dressing._face.nose.side; }

        return _Dressing._face.nose.standard;
    }

    //----------
    //Face Plus
    //----------
    //--------------------
    //Lower
    //--------------------

    public void Face_Plus_Lower_Set(ref Player__Image__Head Image_Head,
        int Face_Id, int Hat_Id,
        int Direction, int Face_Plus_Lower_State)
    {
        // A hat that disables face-plus hides the lower root; the state is then not read.
        if (_Dressing.hats[Hat_Id].face.disable.face_Plus == false)
        {
            Face_Plus_Lower_Set_(Image_Head.face_Plus_Lower_Root, Image_Head.face_Plus_Lower_Obj, ref Image_Head.face_Plus_Lower_Sprite,
                Face_Id, Direction, Face_Plus_Lower_State);
        }
        else//Hide
        {
            False(Image_Head.face_Plus_Lower_Root);
        }
    }
    public void Face_Plus_Lower_Set_(GameObject Root, GameObject Object, ref UISprite Sprite,
        int Face_Id, int Direction, int Face_Plus_Lower_State)
    {
        // Only the handprint state shows anything. Its sprite comes from _face_Plus.handprint, not
        // from the face tables, and is coloured a fixed pink from the palette.
        if (Face_Plus_Lower_State == state._face_Plus.lower.handprint)
        {
            True(Root);

            Vector2 _Position = Vector2.zero;
            // Standard and side pick their positions; front or any other direction leaves the
            // position at zero.
            if (Direction == _Dressing._face.direction.standard) { Set(ref _Position, _face_Plus.handprint.position.standard); }
            else if (Direction == _Dressing._face.direction.side) { Set(ref _Position, _face_Plus.handprint.position.side); }

            Face_Sprite_Refresh(Root, Object,
                ref Sprite, str_Player + str_Face + str_Plus + str_Underline, _face_Plus.handprint.sprite_Name,
                _face_Plus.handprint.size,
                _face_Plus.handprint.scale,
                _Position);

            Sprite_Color(ref Sprite, _Palette._pink.b._1);
        }
        else//Standard
        {
            False(Root);
        }
    }

    //--------------------
    //Upper
    //--------------------

    public void Face_Plus_Upper_Set(ref Player__Image__Head Image_Head,
        int Face_Id, int Hat_Id,
        int Direction, int Face_Plus_Upper_State)
    {
        // The same hat face-plus flag also hides every upper root.
        if (_Dressing.hats[Hat_Id].face.disable.face_Plus == false)
        {
            Face_Plus_Upper_Set_(Image_Head.face_Plus_Upper_Roots, Image_Head.face_Plus_Upper_Objs, ref Image_Head.face_Plus_Upper_Sprites,
                Face_Id, Direction, Face_Plus_Upper_State);
        }
        else
        {
            Falses(Image_Head.face_Plus_Upper_Roots);
        }
    }
    public void Face_Plus_Upper_Set_(GameObject[] Roots, GameObject[] Objects, ref UISprite[] Sprites,
        int Face_Id, int Direction, int Face_Plus_Upper_State)
    {
        if (Direction == _Dressing._face.direction.standard || Direction == _Dressing._face.direction.front)
        {
            // The loop bound comes from the face's face-plus entry even when the shy state
            // replaces its sprites, so the number of shy marks drawn follows that entry's sprite
            // count.
            for (int part = 0; part < _Dressing.face_Face_Pluss[_Dressing.faces[Face_Id].face_Plus].sprites.Length; part++)
            {
                Face_Plus_Upper_Set_Sprite(Roots, Objects, ref Sprites, part, Face_Id, Face_Plus_Upper_State);
            }
        }
        else
        {
            Face_Plus_Upper_Set_Sprite(Roots, Objects, ref Sprites, _Dressing._face.right, Face_Id, Face_Plus_Upper_State);
            False(Roots[_Dressing._face.left]);
        }
    }
    /// <summary>
    /// The shy state replaces the face's own face-plus sprite with the fixed shy sprite; any other
    /// state draws the face entry's sprite for the part, or hides the root when that sprite is
    /// disabled.
    /// </summary>
    void Face_Plus_Upper_Set_Sprite(GameObject[] Roots, GameObject[] Objects, ref UISprite[] Sprites, int Part, int Face_Id, int Face_Plus_Upper_State)
    {
        if (Face_Plus_Upper_State == state._face_Plus.upper.shy)
        {
            True(Roots[Part]);

            float _X = _face_Plus.shy.position.x;
            // The left part mirrors the x through Opposite while y stays shared.
            if (Part == _Dressing._face.left) { Set(ref _X, _X.Opposite()); }
            Vector2 _Position = new Vector2(_X, _face_Plus.shy.position.y);

            Face_Sprite_Refresh(Roots[Part], Objects[Part],
                ref Sprites[Part], str_Player + str_Face + str_Plus + str_Underline, _face_Plus.shy.sprite_Name,
                _face_Plus.shy.size,
                _face_Plus.shy.scale,
                _Position);

            Sprite_Color(ref Sprites[Part], _Palette._pink.b._1);
        }
        else
        {
            // Unlike the shy sprite, the colour here is one value for the whole face-plus entry,
            // shared by its parts.
            int _Face_Plus_Id = _Dressing.faces[Face_Id].face_Plus;

            if (_Dressing.face_Face_Pluss[_Face_Plus_Id].sprites[Part].enable == true)
            {
                True(Roots[Part]);

                Face_Sprite_Refresh(Roots[Part], Objects[Part],
                    ref Sprites[Part], str_Player + str_Face + str_Plus + str_Underline, _Dressing.face_Face_Pluss[_Face_Plus_Id].sprites[Part].sprite_Name,
                    _Dressing.face_Face_Pluss[_Face_Plus_Id].sprites[Part].size, _Dressing.face_Face_Pluss[_Face_Plus_Id].sprites[Part].scale,
                    _Dressing.face_Face_Pluss[_Face_Plus_Id].sprites[Part].position);

                Sprite_Color(ref Sprites[Part], _Dressing.face_Face_Pluss[_Face_Plus_Id].color);
            }
            else
            {
                False(Roots[Part]);
            }
        }
    }

    //----------
    //Beard
    //----------

    public void Beard_Set(ref Player__Image__Head Image_Head,
        int Face_Id, int Hat_Id,
        int Color_Hair_Id,
        int Direction, int Beard_State)
    {
        // A hat that disables the beard hides its root; Beard_State is then not read.
        if (_Dressing.hats[Hat_Id].face.disable.beard == false)
        {
            Beard_Set_(Image_Head.beard_Root, Image_Head.beard_Obj, ref Image_Head.beard_Sprite, Face_Id, Color_Hair_Id, Direction, Beard_State);
        }
        else
        {
            Active(Image_Head.beard_Root, false);
        }
    }
    public void Beard_Set_(GameObject Root, GameObject Object, ref UISprite Sprite,
        int Face_Id, int Color_Hair_Id, int Direction, int Beard_State)
    {
        if (_Dressing.faces[Face_Id].beard.enable == true)
        {
            int _Beard_Id = _Dressing.faces[Face_Id].beard.id;
            // The beard state table is indexed by beard direction and Beard_State, so front view
            // uses the standard column.
            int _Beard_Direction = Beard_Direction_(Direction);

            if (_Dressing.face_Beards[_Beard_Id].states[_Beard_Direction, Beard_State].enable == true)
            {
                Active(Root, true);

                Face_Sprite_Refresh(Root, Object,
                    ref Sprite, str_Player + str_Beard + str_Underline, _Dressing.face_Beards[_Beard_Id].states[_Beard_Direction, Beard_State].sprite_Name,
                    _Dressing.face_Beards[_Beard_Id].states[_Beard_Direction, Beard_State].size,
                    _Dressing.face_Beards[_Beard_Id].states[_Beard_Direction, Beard_State].scale,
                    _Dressing.face_Beards[_Beard_Id].states[_Beard_Direction, Beard_State].position);

                // Unlocked beards take the front shade of the hair colour, as brows do; locked
                // beards use their own colour.
                if (_Dressing.face_Beards[_Beard_Id].color_.lock_ == false)
                {
                    Sprite_Color(ref Sprite, _Dressing._color.hairs[Color_Hair_Id]._color.front);
                }
                else//Beard
                {
                    Sprite_Color(ref Sprite, _Dressing.face_Beards[_Beard_Id].color_.value);
                }
            }
            else//Hide
            {
                Active(Root, false);
            }
        }
        else//Beard Disable
        {
            Active(Root, false);
        }
    }

    /// <summary>
    /// Standard and front map to the standard beard direction; every other value, side included,
    /// maps to side.
    /// </summary>
    int Beard_Direction_(int Direction)
    {
        if (Direction == _Dressing._face.direction.standard || Direction == _Dressing._face.direction.front) { return _Dressing._face.beard.direction.standard; }
        else { return _Dressing._face.beard.direction.side; }
    }

    //----------
    //Mouth
    //----------

    public void Mouth_Set(ref Player__Image__Head Image_Head,
        int Face_Id, int Hat_Id,
        int Color_Mouth_Id,
        int Direction, int Mouth_State)
    {
        // A hat that disables the mouth hides its root; Mouth_State is then not read.
        if (_Dressing.hats[Hat_Id].face.disable.mouth == false)
        {
            Mouth_Set_(Image_Head.mouth_Root, Image_Head.mouth_Obj, ref Image_Head.mouth_Sprite, Face_Id, Mouth_State, Color_Mouth_Id);
        }
        else//Hide
        {
            Active(Image_Head.mouth_Root, false);
        }
    }
    public void Mouth_Set_(GameObject Root, GameObject Object, ref UISprite Sprite,
        int Face_Id, int Mouth_State, int Color_Mouth_Id)
    {
        int _Mouth_Id = _Dressing.faces[Face_Id].mouth;

        // The sprite depends only on Mouth_State, not on direction (Head_Side passes the side
        // mouth state). The _null state hides the root before any state lookup, so it never
        // indexes states.
        if (Mouth_State != _Dressing._face.mouth.state._null)
        {
            if (_Dressing.face_Mouths[_Mouth_Id].states[Mouth_State].enable == true)
            {
                Active(Root, true);

                Face_Sprite_Refresh(Root, Object,
                    ref Sprite, str_Player + str_Mouth + str_Underline, _Dressing.face_Mouths[_Mouth_Id].states[Mouth_State].sprite_Name,
                    _Dressing.face_Mouths[_Mouth_Id].states[Mouth_State].size,
                    _Dressing.face_Mouths[_Mouth_Id].states[Mouth_State].scale,
                    _Dressing.face_Mouths[_Mouth_Id].states[Mouth_State].position);

                // Unlocked mouths take the chosen mouth colour; locked mouths use the entry's own
                // colour.
                if (_Dressing.face_Mouths[_Mouth_Id].color_.lock_ == false)
                {
                    Sprite_Color(ref Sprite, _Dressing._color.mouths[Color_Mouth_Id].color);
                }
                else//Color Change
                {
                    Sprite_Color(ref Sprite, _Dressing.face_Mouths[_Mouth_Id].color_.value);
                }
            }
            else//Hide
            {
                Active(Root, false);
            }
        }
        else//Null
        {
            Active(Root, false);
        }
    }

    //==============================
    //Plus
    //==============================

    public void Plus_Active(GameObject Pivot, GameObject[] Objs, int Number = 1)
    {
        // The pivot is always shown, then the first Number objects are shown and the rest hidden:
        // with 3 objects and Number 2, indexes 0 and 1 show and 2 hides. Number 0 hides all of
        // them, and a Number above the length shows all.
        True(Pivot);

        for (int p = 0; p < Objs.Length; p++)
        {
            if (p < Number) { True(Objs[p]); }
            else { False(Objs[p]); }
        }
    }

    /// <summary>
    /// Depth defaults to 0; a value equal to neither the back nor the front plus depth changes
    /// nothing. Only the sprite at Obj_Id is touched.
    /// </summary>
    public void Plus_Depth(UISprite[] Sprites, int Depth_Id, int Obj_Id, int Depth = 0)
    {
        if (Depth == state._plus.depth.back)
        {
            Sprite_Depth(ref Sprites[Obj_Id], _Sprite.depth.player_Images[Depth_Id].plus_Back);
        }
        else if (Depth == state._plus.depth.front)
        {
            Sprite_Depth(ref Sprites[Obj_Id], _Sprite.depth.player_Images[Depth_Id].plus_Front);
        }
    }
    /// <summary>
    /// Same back-or-front choice as Plus_Depth, applied to the whole array at once.
    /// </summary>
    public void Plus_Depth_Array(UISprite[] Sprites, int Depth_Id, int Depth = 0)
    {
        if (Depth == state._plus.depth.back)
        {
            Sprites_Depth(ref Sprites, _Sprite.depth.player_Images[Depth_Id].plus_Back);
        }
        else if (Depth == state._plus.depth.front)
        {
            Sprites_Depth(ref Sprites, _Sprite.depth.player_Images[Depth_Id].plus_Front);
        }
    }

    //--------------------
    //*Head Direction
    //--------------------

    public void Head_Side(ref Player__Image Image,
        int[] Dressing_Id,
        int Depth_Id,
        int Direction_Standard, int Direction_Offset = 1)
    {
        // The root's x scale is the product of the two directions: Direction_Standard −1 with the
        // default offset 1 gives −1, and offset −1 gives 1, turning the image round.
        ScaleSetX(Image.root, Direction_Standard * Direction_Offset);

        //=
        int _Head_Id = Dressing_Id[_Dressing._type.head];
        int _Hat_Id = Dressing_Id[_Dressing._type.hat];
        int _Color_Id = Dressing_Id[_Dressing._type._color.head];

        // Both face roots are switched on, which reverses Head_Back hiding them.
        True(Image.head.face_Lower_Root);
        True(Image.head.face_Upper_Root);

        if (_Dressing.hats[_Hat_Id].pivot._lock == false)
        {
            //--------------------
            //Standard
            //--------------------

            float _Eyes = _Dressing.heads[_Head_Id].pivot.eyes.y;
            // Only the eyes and nose heights can be swapped for the cover pivots here; unlike
            // Head_Pivot, the upper root, hair and hat pivots and all state offsets are left
            // alone.
            float _Nose = _Dressing.heads[_Head_Id].pivot.nose.y;

            //Lover Hair of Specific Hat
            if (_Dressing.Term__Head__Cover__Pivot__Change(_Head_Id, _Hat_Id))
            {
                Set(ref _Eyes, _Dressing.heads[_Head_Id].sprite.hair.cover.pivot.eyes.y);
                Set(ref _Nose, _Dressing.heads[_Head_Id].sprite.hair.cover.pivot.nose.y);
            }

            // Placement matches the side branch of Head_Pivot, except that the lower face root
            // only gets its x.
            PosSetX(Image.head.head_Mouth_Pivot, _Dressing.heads[_Head_Id].pivot.face.x.side + chr.part.mouth.sprite_Offset);

            PosSetX(Image.head.face_Lower_Root, _Dressing.heads[_Head_Id].pivot.face.x.side);

            PosSet(Image.head.eyes_Root, _Dressing.heads[_Head_Id].pivot.eyes.x.side, _Eyes); PosZero(Image.head.eyes_Right_Root);//Half

            PosSet(Image.head.eyes_Parts_Root, _Dressing.heads[_Head_Id].pivot.face.x.side, _Eyes);

            PosSet(Image.head.nose_Root, _Dressing.heads[_Head_Id].pivot.face.x.side, _Nose);
        }
        else//Overwrite
        {
            // Locked hat: the same side placement read from the hat entry.
            PosSetX(Image.head.head_Mouth_Pivot, _Dressing.hats[_Hat_Id].pivot.face.x.side + chr.part.mouth.sprite_Offset);

            PosSetX(Image.head.face_Lower_Root, _Dressing.hats[_Hat_Id].pivot.face.x.side);

            PosSet(Image.head.eyes_Root, _Dressing.hats[_Hat_Id].pivot.eyes.x.side, _Dressing.hats[_Hat_Id].pivot.eyes.y); PosZero(Image.head.eyes_Right_Root);//Half

            PosSet(Image.head.eyes_Parts_Root, _Dressing.hats[_Hat_Id].pivot.face.x.side, _Dressing.hats[_Hat_Id].pivot.eyes.y);

            PosSet(Image.head.nose_Root, _Dressing.hats[_Hat_Id].pivot.face.x.side, _Dressing.hats[_Hat_Id].pivot.nose.y);
        }

        //----------
        //=
        //----------

        Set(ref Image.head.sprite_Name.head.upper, str_Player + str_Head + str_Upper + str_Underline + _Dressing.heads[_Head_Id].sprite.head.sprite_Name + str_Side);
        // Names are written before Head_Sprite_Refresh, Hair_Refresh and Hat_Refresh because those
        // read them from Image.head.sprite_Name.
        Set(ref Image.head.sprite_Name.head.lower, str_Player + str_Head + str_Lower + str_Underline + _Dressing.heads[_Head_Id].sprite.head.sprite_Name + str_Side);
        // Of the Head_* methods, only this one writes the head mouth sprite name, and only side view shows it.
        Set(ref Image.head.sprite_Name.head.mouth, str_Player + str_Head + str_Mouth + str_Underline + _Dressing.heads[_Head_Id].sprite.mouth.sprite_Name + str_Full);

        // Passing the side direction makes Head_Sprite_Refresh show the head mouth set up just
        // above.
        Head_Sprite_Refresh(ref Image.head, Dressing_Id[_Dressing._type.hat], Dressing_Id[_Dressing._type._color.head], _Dressing._face.direction.side);

        //----------
        //=
        //----------

        string _Tail_Up = string.Empty; string _Tail_Down = string.Empty;
        // The middle hair tail is the head's back-hair name, while the up and down tails come from
        // Set__Hair__Name__Standard for the side hair state; all three use the side suffix.
        string _Tail_Middle = _Dressing.heads[_Head_Id].sprite.hair.back.sprite_Name;
        string _Tail_Root = str_Side;

        // Set__Hair__Image__Name stores the hair names in Image.head so the following Hair_Refresh
        // can apply them.
        sprite.Set__Hair__Name__Standard(ref _Tail_Up, ref _Tail_Down, state._hair.side, _Head_Id, _Hat_Id);
        sprite.Set__Hair__Image__Name(ref Image.head,
            _Head_Id,
            _Hat_Id,
            _Tail_Up, _Tail_Root, _Tail_Down, _Tail_Root, _Tail_Middle, _Tail_Root);

        Hair_Refresh(ref Image.head, Dressing_Id[_Dressing._type.head], Dressing_Id[_Dressing._type._color.hair]);

        // Side and back views put the back hair in hair_Middles slots 4 and 5, while front and
        // front-down use hair_Back_Backs slots 0 and 1.
        Sprite_Depth(ref Image.head.hair_Back_Sprites[_Image._depth.back], _Sprite.depth.player_Images[Depth_Id].hair_Middles[4]);
        Sprite_Depth(ref Image.head.hair_Back_Sprites[_Image._depth.front], _Sprite.depth.player_Images[Depth_Id].hair_Middles[5]);

        //----------
        //=
        //----------

        for (int p = 0; p < Image.head.hat_Upper_Sprites.Length; p++)
        {
            // Upper hat names carry no lower tag; both layers take the side suffix and are stored
            // for Hat_Refresh.
            Set(ref Image.head.sprite_Name.hat.uppers[p], str_Player + str_Hat + str_Underline + _Dressing.hats[_Hat_Id].hat[p].sprite_Name + str_Side);
            Set(ref Image.head.sprite_Name.hat.lowers[p], str_Player + str_Hat + str_Lower + str_Underline + _Dressing.hats[_Hat_Id].hat[p].sprite_Name + str_Side);
        }

        // After the hat, the face is drawn side-on with sleeping eyes, Blink_Step 1, the side
        // mouth state, and standard face-plus and beard states.
        Hat_Refresh(ref Image.head, _Hat_Id);

        //----------
        //=
        //----------

        Face_Set(ref Image.head,
            Dressing_Id,
            _Dressing._face.direction.side,
            mag.character.init.state._head.side, _Dressing._face.eyes.state.sleep,
            1, _Dressing._face.nose.side, state._face_Plus.lower.standard, state._face_Plus.upper.standard,
            _Dressing._face.beard.state.standard,
            _Dressing._face.mouth.state.side);
    }

    /// <summary>
    /// Same sequence as Head_Side with front columns and suffixes; the root's x scale is Direction
    /// itself, and the face is drawn with standard eyes, mouth, face-plus and beard states.
    /// </summary>
    public void Head_Front(ref Player__Image Image,
        int[] Dressing_Id,
        int Depth_Id,
        int Direction)
    {
        ScaleSetX(Image.root, Direction);

        int _Head_Id = Dressing_Id[_Dressing._type.head];
        int _Hat_Id = Dressing_Id[_Dressing._type.hat];
        int _Color_Id = Dressing_Id[_Dressing._type._color.head];

        True(Image.head.face_Lower_Root);
        True(Image.head.face_Upper_Root);

        if (_Dressing.hats[_Hat_Id].pivot._lock == false)
        {
            // The mouth pivot still takes the side x, though the front refresh below hides the
            // head mouth.
            PosSetX(Image.head.head_Mouth_Pivot, _Dressing.heads[_Head_Id].pivot.face.x.side + chr.part.mouth.sprite_Offset);

            PosSetX(Image.head.face_Lower_Root, _Dressing.heads[_Head_Id].pivot.face.x.front);

            float _Eyes = _Dressing.heads[_Head_Id].pivot.eyes.y;
            float _Nose = _Dressing.heads[_Head_Id].pivot.nose.y;
            //Lover Hair of Specific Hat
            if (_Dressing.Term__Head__Cover__Pivot__Change(_Head_Id, _Hat_Id))
            {
                Set(ref _Eyes, _Dressing.heads[_Head_Id].sprite.hair.cover.pivot.eyes.y);
                Set(ref _Nose, _Dressing.heads[_Head_Id].sprite.hair.cover.pivot.nose.y);
            }

            Vector2 _Eyes_Vector = new Vector2(_Dressing.heads[_Head_Id].pivot.face.x.front, _Eyes);
            PosSet(Image.head.eyes_Root, _Eyes_Vector);
            PosSetX(Image.head.eyes_Right_Root, _Dressing.heads[_Head_Id].pivot.eyes.x.standard_Interval.Opposite());
            PosSetX(Image.head.eyes_Left_Root, _Dressing.heads[_Head_Id].pivot.eyes.x.standard_Interval);

            PosSet(Image.head.eyes_Parts_Root, _Eyes_Vector);

            PosSet(Image.head.nose_Root, _Dressing.heads[_Head_Id].pivot.face.x.front, _Nose);
        }
        else//Overwrite
        {
            PosSetX(Image.head.head_Mouth_Pivot, _Dressing.hats[_Hat_Id].pivot.face.x.side + chr.part.mouth.sprite_Offset);

            PosSetX(Image.head.face_Lower_Root, _Dressing.hats[_Hat_Id].pivot.face.x.front);

            Vector2 _Eyes_Vector = new Vector2(_Dressing.hats[_Hat_Id].pivot.face.x.front, _Dressing.hats[_Hat_Id].pivot.eyes.y);
            PosSet(Image.head.eyes_Root, _Eyes_Vector);
            PosSetX(Image.head.eyes_Right_Root, _Dressing.hats[_Hat_Id].pivot.eyes.x.standard_Interval.Opposite());
            PosSetX(Image.head.eyes_Left_Root, _Dressing.hats[_Hat_Id].pivot.eyes.x.standard_Interval);

            PosSet(Image.head.eyes_Parts_Root, _Eyes_Vector);

            PosSet(Image.head.nose_Root, _Dressing.hats[_Hat_Id].pivot.face.x.front, _Dressing.hats[_Hat_Id].pivot.nose.y);
        }

        //----------
        //=
        //----------

        Set(ref Image.head.sprite_Name.head.upper, str_Player + str_Head + str_Upper + str_Underline + _Dressing.heads[_Head_Id].sprite.head.sprite_Name + str_Front);
        Set(ref Image.head.sprite_Name.head.lower, str_Player + str_Head + str_Lower + str_Underline + _Dressing.heads[_Head_Id].sprite.head.sprite_Name + str_Front);

        // The front direction makes Head_Sprite_Refresh hide the head mouth.
        Head_Sprite_Refresh(ref Image.head, Dressing_Id[_Dressing._type.hat], Dressing_Id[_Dressing._type._color.head], _Dressing._face.direction.front);

        //----------
        //=
        //----------

        string _Tail_Up = string.Empty; string _Tail_Down = string.Empty;
        string _Tail_Middle = _Dressing.heads[_Head_Id].sprite.hair.back.sprite_Name;
        string _Tail_Root = str_Front;

        // Hair tails come from the front hair state with the front suffix.
        sprite.Set__Hair__Name__Standard(ref _Tail_Up, ref _Tail_Down, state._hair.front, _Head_Id, _Hat_Id);
        sprite.Set__Hair__Image__Name(ref Image.head,
            _Head_Id,
            _Hat_Id,
            _Tail_Up, _Tail_Root, _Tail_Down, _Tail_Root, _Tail_Middle, _Tail_Root);

        Hair_Refresh(ref Image.head, Dressing_Id[_Dressing._type.head], Dressing_Id[_Dressing._type._color.hair]);

        // Front view puts the back hair in hair_Back_Backs slots 0 and 1.
        Sprite_Depth(ref Image.head.hair_Back_Sprites[_Image._depth.back], _Sprite.depth.player_Images[Depth_Id].hair_Back_Backs[0]);
        Sprite_Depth(ref Image.head.hair_Back_Sprites[_Image._depth.front], _Sprite.depth.player_Images[Depth_Id].hair_Back_Backs[1]);

        //----------
        //=
        //----------

        for (int p = 0; p < Image.head.hat_Upper_Sprites.Length; p++)
        {
            // Every hat layer takes the front suffix for both upper and lower names.
            Set(ref Image.head.sprite_Name.hat.uppers[p], str_Player + str_Hat + str_Underline + _Dressing.hats[_Hat_Id].hat[p].sprite_Name + str_Front);
            Set(ref Image.head.sprite_Name.hat.lowers[p], str_Player + str_Hat + str_Lower + str_Underline + _Dressing.hats[_Hat_Id].hat[p].sprite_Name + str_Front);
        }

        Hat_Refresh(ref Image.head, _Hat_Id);

        //----------
        //=
        //----------

        Face_Set(ref Image.head,
            Dressing_Id,
            _Dressing._face.direction.front,
            mag.character.init.state._head.front, _Dressing._face.eyes.state.standard,
            1, _Dressing._face.nose.standard, state._face_Plus.lower.standard, state._face_Plus.upper.standard,
            _Dressing._face.beard.state.standard,
            _Dressing._face.mouth.state.standard);
    }

    /// <summary>
    /// Follows Head_Front with four differences: the upper head name adds the down suffix while the
    /// lower does not, hair uses the front_Down state, each hat upper layer adds the down suffix
    /// only when its front-down flag is set, and the eye state comes from the caller.
    /// </summary>
    public void Head_Front_Down(ref Player__Image Image,
        int[] Dressing_Id,
        int Depth_Id,
        int Direction,
        int Eyes_State)
    {
        ScaleSetX(Image.root, Direction);

        int _Head_Id = Dressing_Id[_Dressing._type.head];
        int _Hat_Id = Dressing_Id[_Dressing._type.hat];
        int _Color_Id = Dressing_Id[_Dressing._type._color.head];

        True(Image.head.face_Lower_Root);
        True(Image.head.face_Upper_Root);

        if (_Dressing.hats[_Hat_Id].pivot._lock == false)
        {
            PosSetX(Image.head.head_Mouth_Pivot, _Dressing.heads[_Head_Id].pivot.face.x.side + chr.part.mouth.sprite_Offset);

            PosSetX(Image.head.face_Lower_Root, _Dressing.heads[_Head_Id].pivot.face.x.front);

            float _Eyes = _Dressing.heads[_Head_Id].pivot.eyes.y;
            float _Nose = _Dressing.heads[_Head_Id].pivot.nose.y;
            //Lover Hair of Specific Hat
            if (_Dressing.Term__Head__Cover__Pivot__Change(_Head_Id, _Hat_Id))
            {
                Set(ref _Eyes, _Dressing.heads[_Head_Id].sprite.hair.cover.pivot.eyes.y);
                Set(ref _Nose, _Dressing.heads[_Head_Id].sprite.hair.cover.pivot.nose.y);
            }

            Vector2 _Eyes_Vector = new Vector2(_Dressing.heads[_Head_Id].pivot.face.x.front, _Eyes);
            PosSet(Image.head.eyes_Root, _Eyes_Vector);
            PosSetX(Image.head.eyes_Right_Root, _Dressing.heads[_Head_Id].pivot.eyes.x.standard_Interval.Opposite());
            PosSetX(Image.head.eyes_Left_Root, _Dressing.heads[_Head_Id].pivot.eyes.x.standard_Interval);

            PosSet(Image.head.eyes_Parts_Root, _Eyes_Vector);

            PosSet(Image.head.nose_Root, _Dressing.heads[_Head_Id].pivot.face.x.front, _Nose);
        }
        else//Overwrite
        {
            PosSetX(Image.head.head_Mouth_Pivot, _Dressing.hats[_Hat_Id].pivot.face.x.side + chr.part.mouth.sprite_Offset);

            PosSetX(Image.head.face_Lower_Root, _Dressing.hats[_Hat_Id].pivot.face.x.front);

            Vector2 _Eyes_Vector = new Vector2(_Dressing.hats[_Hat_Id].pivot.face.x.front, _Dressing.hats[_Hat_Id].pivot.eyes.y);
            PosSet(Image.head.eyes_Root, _Eyes_Vector);
            PosSetX(Image.head.eyes_Right_Root, _Dressing.hats[_Hat_Id].pivot.eyes.x.standard_Interval.Opposite());
            PosSetX(Image.head.eyes_Left_Root, _Dressing.hats[_Hat_Id].pivot.eyes.x.standard_Interval);

            PosSet(Image.head.eyes_Parts_Root, _Eyes_Vector);

            PosSet(Image.head.nose_Root, _Dressing.hats[_Hat_Id].pivot.face.x.front, _Dressing.hats[_Hat_Id].pivot.nose.y);
        }

        //----------
        //=
        //----------

        Set(ref Image.head.sprite_Name.head.upper, str_Player + str_Head + str_Upper + str_Underline + _Dressing.heads[_Head_Id].sprite.head.sprite_Name + str_Front + str_Down);
        // The lower head keeps the plain front suffix.
        Set(ref Image.head.sprite_Name.head.lower, str_Player + str_Head + str_Lower + str_Underline + _Dressing.heads[_Head_Id].sprite.head.sprite_Name + str_Front);

        Head_Sprite_Refresh(ref Image.head, Dressing_Id[_Dressing._type.hat], Dressing_Id[_Dressing._type._color.head], _Dressing._face.direction.front);

        //----------
        //=
        //----------

        string _Tail_Up = string.Empty; string _Tail_Down = string.Empty;
        string _Tail_Middle = _Dressing.heads[_Head_Id].sprite.hair.back.sprite_Name;
        string _Tail_Root = str_Front;

        // Hair tails come from the front_Down hair state; the suffix is still front.
        sprite.Set__Hair__Name__Standard(ref _Tail_Up, ref _Tail_Down, state._hair.front_Down, _Head_Id, _Hat_Id);
        sprite.Set__Hair__Image__Name(ref Image.head,
            _Head_Id,
            _Hat_Id,
            _Tail_Up, _Tail_Root, _Tail_Down, _Tail_Root, _Tail_Middle, _Tail_Root);

        Hair_Refresh(ref Image.head, Dressing_Id[_Dressing._type.head], Dressing_Id[_Dressing._type._color.hair]);

        Sprite_Depth(ref Image.head.hair_Back_Sprites[_Image._depth.back], _Sprite.depth.player_Images[Depth_Id].hair_Back_Backs[0]);
        Sprite_Depth(ref Image.head.hair_Back_Sprites[_Image._depth.front], _Sprite.depth.player_Images[Depth_Id].hair_Back_Backs[1]);

        //----------
        //=
        //----------

        for (int p = 0; p < Image.head.hat_Upper_Sprites.Length; p++)
        {
            string __Down = string.Empty;
            // The hat part's front-down flag chooses front plus down or front alone for the upper
            // name; lower names always take plain front.
            if (_Dressing.hats[_Hat_Id].hat[p].names[_Dressing._hat.name.front.down] == true) { Set(ref __Down, str_Front + str_Down); }
            else { Set(ref __Down, str_Front); }

            Set(ref Image.head.sprite_Name.hat.uppers[p], str_Player + str_Hat + str_Underline + _Dressing.hats[_Hat_Id].hat[p].sprite_Name + __Down);
            Set(ref Image.head.sprite_Name.hat.lowers[p], str_Player + str_Hat + str_Lower + str_Underline + _Dressing.hats[_Hat_Id].hat[p].sprite_Name + str_Front);
        }

        // The face then uses the front direction, the front_Down head state and the caller's
        // Eyes_State with Blink_Step 1.
        Hat_Refresh(ref Image.head, _Hat_Id);

        //----------
        //=
        //----------

        Face_Set(ref Image.head,
            Dressing_Id,
            _Dressing._face.direction.front,
            mag.character.init.state._head.front_Down, Eyes_State,
            1, _Dressing._face.nose.standard, state._face_Plus.lower.standard, state._face_Plus.upper.standard,
            _Dressing._face.beard.state.standard,
            _Dressing._face.mouth.state.standard);
    }

    /// <summary>
    /// Back view: the root's x scale is Direction; the face roots are hidden and Face_Set is never
    /// called, so face parts keep whatever state they last had under hidden roots.
    /// </summary>
    public void Head_Back(ref Player__Image Image,
        int[] Dressing_Id,
        int Depth_Id,
        int Direction)
    {
        ScaleSetX(Image.root, Direction);

        //=
        int _Head_Id = Dressing_Id[_Dressing._type.head];
        int _Hat_Id = Dressing_Id[_Dressing._type.hat];
        int _Color_Id = Dressing_Id[_Dressing._type._color.head];

        False(Image.head.face_Lower_Root);
        False(Image.head.face_Upper_Root);

        // Only the mouth pivot is moved here; the eyes and nose roots are not placed in back view.
        PosSetX(Image.head.head_Mouth_Pivot, _Dressing.heads[_Head_Id].pivot.face.x.side + chr.part.mouth.sprite_Offset);

        //----------
        //=
        //----------

        Set(ref Image.head.sprite_Name.head.upper, str_Player + str_Head + str_Upper + str_Underline + _Dressing.heads[_Head_Id].sprite.head.sprite_Name + str_Back);
        Set(ref Image.head.sprite_Name.head.lower, str_Player + str_Head + str_Lower + str_Underline + _Dressing.heads[_Head_Id].sprite.head.sprite_Name + str_Back);

        // The front direction is passed so the head mouth is hidden; the upper and lower sprites
        // take the back names just set.
        Head_Sprite_Refresh(ref Image.head, Dressing_Id[_Dressing._type.hat], Dressing_Id[_Dressing._type._color.head], _Dressing._face.direction.front);

        //----------
        //=
        //----------

        string _Tail_Up = string.Empty; string _Tail_Down = string.Empty;
        string _Tail_Middle = _Dressing.heads[_Head_Id].sprite.hair.back.sprite_Name;
        string _Tail_Root = str_Back;

        // Hair tails come from the back hair state with the back suffix.
        sprite.Set__Hair__Name__Standard(ref _Tail_Up, ref _Tail_Down, state._hair.back, _Head_Id, _Hat_Id);
        sprite.Set__Hair__Image__Name(ref Image.head,
            _Head_Id,
            _Hat_Id,
            _Tail_Up, _Tail_Root, _Tail_Down, _Tail_Root, _Tail_Middle, _Tail_Root);

        Hair_Refresh(ref Image.head, Dressing_Id[_Dressing._type.head], Dressing_Id[_Dressing._type._color.hair]);

        // As in side view, the back hair sits in hair_Middles slots 4 and 5.
        Sprite_Depth(ref Image.head.hair_Back_Sprites[_Image._depth.back], _Sprite.depth.player_Images[Depth_Id].hair_Middles[4]);
        Sprite_Depth(ref Image.head.hair_Back_Sprites[_Image._depth.front], _Sprite.depth.player_Images[Depth_Id].hair_Middles[5]);

        //----------
        //=
        //----------

        for (int p = 0; p < Image.head.hat_Upper_Sprites.Length; p++)
        {
            Set(ref Image.head.sprite_Name.hat.uppers[p], str_Player + str_Hat + str_Underline + _Dressing.hats[_Hat_Id].hat[p].sprite_Name + str_Back);
            Set(ref Image.head.sprite_Name.hat.lowers[p], str_Player + str_Hat + str_Lower + str_Underline + _Dressing.hats[_Hat_Id].hat[p].sprite_Name + str_Back);
        }

        // Back view ends after the hat; no face feature is drawn.
        Hat_Refresh(ref Image.head, _Hat_Id);
    }
}
