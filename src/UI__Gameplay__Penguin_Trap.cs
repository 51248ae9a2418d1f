/*
 * Runs a 37-cube ice board minigame at one table and keeps it in step with other players through
 * mag.multi.passage. Init builds the neighbour table and the id constants. _Start creates the
 * prefab and either deals a new board or enters ready to ask peers for theirs. _Update then drives
 * the ready, start, stay and end states, the cube tweens, held-touch input and a spinner wheel
 * each frame. A held touch charges power, and releasing it damages a cube, splashes to neighbours,
 * drops unsupported cubes and ends the round when the middle cube falls. Local changes are
 * broadcast, and the Receive__ methods apply peers' changes for the same table.
 */
using System.Collections.Generic;

using UnityEngine;

public class UI__Gameplay__Penguin_Trap : MyBehaviour {
    public Manager mag;

    /// <summary>
    /// Shared table logic lives here: the ready timer, reset button behaviour, the table position
    /// used to address network messages, and the decision made in Setup.
    /// </summary>
    public UI__Gameplay__Table_Game table_Game;

    /// <summary>
    /// prefab is instantiated into obj, and cls is that instance's component. cls exposes every
    /// root, pivot and sprite this class moves, so nearly every method needs Instantiate to have
    /// succeeded first.
    /// </summary>
    public GameObject prefab;
    GameObject obj;

    [System.NonSerialized] public UI__Gameplay__Penguin_Trap__Prefab cls;

    /// <summary>
    /// Integer ids for the table state and for the sub-steps of the start sequence. They stay zero
    /// until Init__State assigns them at run time.
    /// </summary>
    public class __State {
        public class _Id {
            public int ready;
            public int start;
            public int stay;
            public int end;
        }
        public _Id _id = new _Id();

        public class _Start {
            public int step;

            public class _Step {
                public int ice_Cube;

                public class Penguin {
                    public int fall;
                    public int born;
                }
                public Penguin penguin = new Penguin();
            }
            public _Step _step = new _Step();

            public class _Time {
                /// <summary>
                /// Seconds after the start sequence begins before the creature's egg appears,
                /// measured on _dinosaur._start.timer.
                /// </summary>
                public readonly float penguin_Appear = 0.75f;
            }
            public _Time _time = new _Time();

            public class Sprite {
                public int step;
                public float timer;
                /// <summary>
                /// Seconds between hatch frames. The born step runs frames 2 to 5, so the hatch
                /// lasts roughly four ticks after the egg lands.
                /// </summary>
                public readonly float time = 0.05f;
            }
            public Sprite sprite = new Sprite();

            public class Sound {
                public float timer;
                /// <summary>
                /// Minimum spacing of the repeated appear sound while cube rise-in tweens are still
                /// running.
                /// </summary>
                public readonly float time = 0.1f;
            }
            public Sound sound = new Sound();
        }
        public _Start _start = new _Start();
    }
    public __State __state = new __State();
    /// <summary>
    /// Current state id, compared against __state._id values. A peer's reply can overwrite it
    /// directly through Receive__Ready__Send.
    /// </summary>
    int state;

    /// <summary>
    /// Timing, heights and sprite names for the creature on the middle cube: its egg fall and hatch
    /// during start, its blink in stay, and its flap-and-fall exit in end.
    /// </summary>
    public class _Dinosaur {
        public readonly float shadow_Alpha = 0.3f;

        public class _Start {
            public float timer;

            public class _Time {
                public readonly float alpha = 0.25f;
                public readonly float fall = 0.5f;
                public readonly float angle = 0.25f;
            }
            public _Time _time = new _Time();

            /// <summary>
            /// The egg starts 80 units above its rest height and slides to 0 over _time.fall (0.5
            /// s). It fades in over _time.alpha (0.25 s).
            /// </summary>
            public readonly float position_Y_Start = 80;

            public readonly float angle = -5;
        }
        public _Start _start = new _Start();

        public class _End {
            /// <summary>
            /// Exit sequence. Step 0 waits _time.start. Step 1 toggles the sprite every _time.fly
            /// until fly_Number_Max flaps are counted. Step 2 waits _time.end. Step 3 falls to
            /// position_Y_End over _time.fall.
            /// </summary>
            public class Main {
                public bool active;
                public int step;
                public float timer;
                public float time;

                public class _Time {
                    public readonly float start = 1;
                    public readonly float fly = 0.1f;
                    public readonly float end = 0.5f;
                    public readonly float fall = 0.3f;
                }
                public _Time _time = new _Time();

                public readonly int fly_Number_Max = 3;

                public int sprite_Step;
                public int fly_Number;

                /// <summary>
                /// Height the creature is lifted to when the end state begins; the step 3 fall
                /// starts from wherever it is at that point.
                /// </summary>
                public readonly float position_Y_Start = 2;
                public readonly float position_Y_End = -40;
            }
            public Main main = new Main();

            /// <summary>
            /// While active, fades the shadow out over the cube active time (0.25 s) as the
            /// creature leaves.
            /// </summary>
            public class Shadow {                
                public bool active;
                public float timer;
            }
            public Shadow shadow = new Shadow();
        }
        public _End _end = new _End();

        public class Animation {
            public class Main {
                public AnimationCurve position_Y;
                public AnimationCurve alpha;
            }
            public Main main = new Main();

            public class Shadow {
                public AnimationCurve alpha;
            }
            public Shadow shadow = new Shadow();
        }
        public Animation animation = new Animation();

        /// <summary>
        /// Blink frame cycle used in stay; time is reset after every frame switch by
        /// Dinosaur__Update.
        /// </summary>
        public class Sprite {
            public int step;
            public float timer;
            public float time;
        }
        public Sprite sprite = new Sprite();

        public class _Sprite_Name {
            public string egg = "UI_Gameplay_Penguin_Trap_Dinosaur_Main_Egg";
            public string idle = "UI_Gameplay_Penguin_Trap_Dinosaur_Main_Idle";
            public string end = "UI_Gameplay_Penguin_Trap_Dinosaur_Main_End";
            public string piece = "UI_Gameplay_Penguin_Trap_Dinosaur_Piece";
        }
        public _Sprite_Name _sprite_Name = new _Sprite_Name();
    }
    public _Dinosaur _dinosaur = new _Dinosaur();

    public class _Ice_Cube {
        public class _Type {
            /// <summary>
            /// Ice_Cube__Type__Reset draws colours with Random.Range(0, number) and tallies them in
            /// an array of length number. white and blue must therefore be distinct values below
            /// number, as Init__Ice_Cube__Type assigns them.
            /// </summary>
            public int white;
            public int blue;
            public int number; // * 2
        }
        public _Type _type = new _Type();

        /// <summary>
        /// The 37 cubes form rows of 2, 3, 4, 3, 4, 5, 4, 3, 4, 3 and 2 in the order
        /// Init__Ice_Cube__Side_Id lists them. id_Middle 18 is the centre of the five-cube row (ids
        /// 16 to 20) and carries the creature.
        /// </summary>
        public readonly int number = 37;
        /// <summary>
        /// Colour cap during random dealing. Once one colour reaches 19, every remaining cube takes
        /// the other, so a board ends with exactly 19 of one colour and 18 of the other.
        /// </summary>
        public readonly int number_Max__Per_Type = 19;

        public readonly int side_Number = 6;

        public readonly int id_Middle = 18;

        /// <summary>
        /// Cube tweens. A rise-in waits a random standby of up to 0.5 s, then spends 0.25 s active
        /// moving up from -15. A drop reuses the active time and the -15 offset.
        /// </summary>
        public class Animation {
            public class _Step {
                public int standby;
                public int active;
            }
            public _Step _step = new _Step();

            public class _Time {
                public readonly float standby_Max = 0.5f;
                public readonly float active = 0.25f;
            }
            public _Time _time = new _Time();

            public class _Position {
                public readonly float down = -15;
            }
            public _Position _position = new _Position();
        }
        public Animation animation = new Animation();

        /// <summary>
        /// A damaged cube sinks by -5 * (1 - hp): hp 1 gives 0, and hp 0.4 gives -3.
        /// </summary>
        public readonly float position_Offset_Max = -5;
        
        /// <summary>
        /// The tilt limit scales with damage: hp 0.4 allows a random angle within ±4.5 degrees, and
        /// a dropped cube (hp 0) allows ±7.5.
        /// </summary>
        public readonly float angle_Offset_Max = 7.5f;

        /// <summary>
        /// The single held touch. lock_Id is the cube being charged and timer counts hold time up
        /// to time (0.3 s). keep must be renewed each frame by a stationary report, and active
        /// marks that a charge is pending.
        /// </summary>
        public class Input {
            public bool active;
            public bool keep;

            public int lock_Id;

            public float timer;
            public readonly float time = 0.3f;
        }
        public Input input = new Input();

        /// <summary>
        /// A direct hit draws damage uniformly in Power ± 50%. A splash draws between 50% and 100%
        /// of the parent cube's damage, then loses 1/12 for each of the neighbour's six sides that
        /// is off the board or still occupied.
        /// </summary>
        public class Power {        
            public readonly float hit_Offset_Ratio = 0.5f;

            public readonly float splash_Decrease_Ratio = 0.5f;
            public readonly float splash_Decrease_Per_Side = 1.0f / 12;
        }
        public Power power = new Power();

        public class Hit {
            public int hit;
            public int drop;
        }
        public Hit hit = new Hit();

        /// <summary>
        /// Fields per cube in the network board string, in order: type, exist, hp, angle.
        /// </summary>
        public readonly int data_Slot_Number = 4;

        public string sprite_Name = "UI_Gameplay_Penguin_Trap_Ice_Cube";
    }
    public _Ice_Cube _ice_Cube = new _Ice_Cube();
    /// <summary>
    /// Per-cube board state. side_Ids holds six neighbour ids, with -1 for a side that has no cube.
    /// hp runs from 1 (intact) down to 0 (dropping).
    /// </summary>
    class Ice_Cube {
        public int[] side_Ids;
                
        public int type;

        public bool exist;

        public float hp;

        public float angle;
    };
    Ice_Cube[] ice_Cubes;

    /// <summary>
    /// One running cube tween. Whether it plays as a rise-in or a drop is decided each frame by the
    /// table state, not by the entry.
    /// </summary>
    class Ice_Cube__Animation {
        public int id;        
        public int step;

        public float timer;
        public float time;

        public class Animation {
            public AnimationCurve position_Y;
            public AnimationCurve alpha;
        }
        public Animation animation = new Animation();
    }
    List<Ice_Cube__Animation> ice_Cube__Animations = new List<Ice_Cube__Animation>();

    /// <summary>
    /// Scratch lists for one hit resolution. Ice_Cube__Hit__Set consumes and clears them. Until
    /// then they keep a cube from being splashed or cascaded twice.
    /// </summary>
    List<int> ice_Cube__Hits = new List<int>();
    List<int> ice_Cube__Drops = new List<int>();

    public class __Button_Reset {
        public readonly string sprite_Name = "UI_Gameplay_Penguin_Trap_Button_Reset_Button";

        public class _Color {
            public readonly Color confirm = new Color(255.0f / 255, 38.0f / 255, 16.0f / 255, 255.0f / 255);
        }
        public _Color _color = new _Color();
    }
    public __Button_Reset __button_Reset = new __Button_Reset();

    /// <summary>
    /// Reset button state object that every table_Game Button_Reset__ helper reads and updates by
    /// ref.
    /// </summary>
    public UI__Gameplay__Table_Game._Button_Reset _button_Reset = new UI__Gameplay__Table_Game._Button_Reset();

    /// <summary>
    /// Spinner. It turns at speed degrees per second for time seconds, then slows by decelerate
    /// (1.5 × the starting speed) per second until it stops. is_Send marks the client that started
    /// the spin and must broadcast the final angle.
    /// </summary>
    public class _Wheel {
        public float angle;

        public bool active;

        public float timer;
        public float time;
        public float speed;
        public float decelerate;
        public readonly float decelerate_Ratio = 1.5f;

        public class _Time {
            public readonly float min = 0.25f;
            public readonly float max = 0.5f;
        }
        public _Time _time = new _Time();

        public class _Speed {
            public readonly float min = 720;
            public readonly float max = 1440;
        }
        public _Speed _speed = new _Speed();

        public bool is_Send;
    }
    public _Wheel _wheel = new _Wheel();

    /// <summary>
    /// Must run before _Start. It allocates the cube array, fills the neighbour table and assigns
    /// every id constant that the state machine compares against.
    /// </summary>
    public void Init() {
        Init__State();

        Init__Ice_Cube();

        Init__Button_Reset();
    }

    void Init__State() {
        Init__State__Id();

        Init__State__Start__Step();
    }

    /// <summary>
    /// State ids are sent to peers in Receive__Ready__Request and adopted by Receive__Ready__Send,
    /// so every client must assign them in this same order.
    /// </summary>
    void Init__State__Id() {
        int I = -1;
        Order(ref I, ref __state._id.ready);
        Order(ref I, ref __state._id.start);
        Order(ref I, ref __state._id.stay);
        Order(ref I, ref __state._id.end);
    }
    /// <summary>
    /// State__Start__Update advances the step with ++ and then compares it, so fall must come
    /// directly after ice_Cube and born directly after fall.
    /// </summary>
    void Init__State__Start__Step() {
        int I = -1;
        Order(ref I, ref __state._start._step.ice_Cube);
        Order(ref I, ref __state._start._step.penguin.fall);
        Order(ref I, ref __state._start._step.penguin.born);
    }

    void Init__Ice_Cube() {
        Init__Ice_Cube__Container();

        Init__Ice_Cube__Side_Id();

        Init__Ice_Cube__Type();

        Init__Ice_Cube__Animation__Step();

        Init__Ice_Cube__Hit();
    }
    void Init__Ice_Cube__Container() {
        ice_Cubes = new Ice_Cube[_ice_Cube.number];
        for (int Id = 0; Id < ice_Cubes.Length; Id++) {
            ice_Cubes[Id] = new Ice_Cube();
            ice_Cubes[Id].side_Ids = new int[_ice_Cube.side_Number];
        }
    }
    /// <summary>
    /// Each call fills the six neighbour slots of the next cube id, row by row, with -1 for a
    /// missing side. Term__Ice_Cube__Hit__Drop treats slots 0/3, 1/4 and 2/5 as opposite pairs, so
    /// the slot order matters as well as the ids.
    /// </summary>
    void Init__Ice_Cube__Side_Id() {
        int I = 0, J = 0;
        Init__Ice_Cube__Side_Id_(ref I, ref J, -1, -1,  3,  6,  2, -1);
        Init__Ice_Cube__Side_Id_(ref I, ref J, -1, -1,  4,  7,  3, -1);

        Init__Ice_Cube__Side_Id_(ref I, ref J, -1,  0,  6,  9,  5, -1);
        Init__Ice_Cube__Side_Id_(ref I, ref J, -1,  1,  7, 10,  6,  0);
        Init__Ice_Cube__Side_Id_(ref I, ref J, -1, -1,  8, 11,  7,  1);

        Init__Ice_Cube__Side_Id_(ref I, ref J, -1,  2,  9, 12, -1, -1);
        Init__Ice_Cube__Side_Id_(ref I, ref J,  0,  3, 10, 13,  9,  2);
        Init__Ice_Cube__Side_Id_(ref I, ref J,  1,  4, 11, 14, 10,  3);
        Init__Ice_Cube__Side_Id_(ref I, ref J, -1, -1, -1, 15, 11,  4);

        Init__Ice_Cube__Side_Id_(ref I, ref J,  2,  6, 13, 17, 12,  5);
        Init__Ice_Cube__Side_Id_(ref I, ref J,  3,  7, 14, 18, 13,  6);
        Init__Ice_Cube__Side_Id_(ref I, ref J,  4,  8, 15, 19, 14,  7);

        Init__Ice_Cube__Side_Id_(ref I, ref J,  5,  9, 17, 21, 16, -1);
        Init__Ice_Cube__Side_Id_(ref I, ref J,  6, 10, 18, 22, 17,  9);
        Init__Ice_Cube__Side_Id_(ref I, ref J,  7, 11, 19, 23, 18, 10);
        Init__Ice_Cube__Side_Id_(ref I, ref J,  8, -1, 20, 24, 19, 11);

        Init__Ice_Cube__Side_Id_(ref I, ref J, -1, 12, 21, -1, -1, -1);
        Init__Ice_Cube__Side_Id_(ref I, ref J,  9, 13, 22, 25, 21, 12);
        Init__Ice_Cube__Side_Id_(ref I, ref J, 10, 14, 23, 26, 22, 13);
        Init__Ice_Cube__Side_Id_(ref I, ref J, 11, 15, 24, 27, 23, 14);
        Init__Ice_Cube__Side_Id_(ref I, ref J, -1, -1, -1, -1, 24, 15);

        Init__Ice_Cube__Side_Id_(ref I, ref J, 12, 17, 25, 28, -1, 16);
        Init__Ice_Cube__Side_Id_(ref I, ref J, 13, 18, 26, 29, 25, 17);
        Init__Ice_Cube__Side_Id_(ref I, ref J, 14, 19, 27, 30, 26, 18);
        Init__Ice_Cube__Side_Id_(ref I, ref J, 15, 20, -1, 31, 27, 19);

        Init__Ice_Cube__Side_Id_(ref I, ref J, 17, 22, 29, 32, 28, 21);
        Init__Ice_Cube__Side_Id_(ref I, ref J, 18, 23, 30, 33, 29, 22);
        Init__Ice_Cube__Side_Id_(ref I, ref J, 19, 24, 31, 34, 30, 23);

        Init__Ice_Cube__Side_Id_(ref I, ref J, 21, 25, 32, -1, -1, -1);
        Init__Ice_Cube__Side_Id_(ref I, ref J, 22, 26, 33, 35, 32, 25);
        Init__Ice_Cube__Side_Id_(ref I, ref J, 23, 27, 34, 36, 33, 26);
        Init__Ice_Cube__Side_Id_(ref I, ref J, 24, -1, -1, -1, 34, 27);

        Init__Ice_Cube__Side_Id_(ref I, ref J, 25, 29, 35, -1, -1, 28);
        Init__Ice_Cube__Side_Id_(ref I, ref J, 26, 30, 36, -1, 35, 29);
        Init__Ice_Cube__Side_Id_(ref I, ref J, 27, 31, -1, -1, 36, 30);

        Init__Ice_Cube__Side_Id_(ref I, ref J, 29, 33, -1, -1, -1, 32);
        Init__Ice_Cube__Side_Id_(ref I, ref J, 30, 34, -1, -1, -1, 33);
    }
    void Init__Ice_Cube__Side_Id_(
        ref int I, ref int J,
        int Id_1, int Id_2, int Id_3, int Id_4, int Id_5, int Id_6
    ) {
        Init__Ice_Cube__Side_Id__(ref I, ref J, Id_1);
        Init__Ice_Cube__Side_Id__(ref I, ref J, Id_2);
        Init__Ice_Cube__Side_Id__(ref I, ref J, Id_3);
        Init__Ice_Cube__Side_Id__(ref I, ref J, Id_4);
        Init__Ice_Cube__Side_Id__(ref I, ref J, Id_5);
        Init__Ice_Cube__Side_Id__(ref I, ref J, Id_6);
        I++;
        Zero(ref J);
    }
    void Init__Ice_Cube__Side_Id__(ref int I, ref int J, int Id) {
        Set(ref ice_Cubes[I].side_Ids[J], Id);
        J++;
    }
    void Init__Ice_Cube__Type() {
        int I = -1;
        Order(ref I, ref _ice_Cube._type.white);
        Order(ref I, ref _ice_Cube._type.blue);
        Order(ref I, ref _ice_Cube._type.number);
    }
    void Init__Ice_Cube__Animation__Step() {
        int I = -1;
        Order(ref I, ref _ice_Cube.animation._step.standby);
        Order(ref I, ref _ice_Cube.animation._step.active);
    }
    void Init__Ice_Cube__Hit() {
        int I = -1;
        Order(ref I, ref _ice_Cube.hit.hit);
        Order(ref I, ref _ice_Cube.hit.drop);
    }

    /// <summary>
    /// Gives table_Game the palette colour, the confirm colour and the sprite name it uses to draw
    /// this table's reset button.
    /// </summary>
    void Init__Button_Reset() {
        table_Game.Button_Reset__Init_(
            ref _button_Reset, 
            _Palette._orange.b._3, 
            __button_Reset._color.confirm, __button_Reset.sprite_Name
        );
    }

    /// <summary>
    /// Entry point for a round at a table position. It registers the table with table_Game, creates
    /// the prefab and lets Setup choose the start or ready path.
    /// </summary>
    public void _Start(Vector2 Position) {
        table_Game._Start(Position, _State.gameplay.penguin_Trap);

        Instantiate();

        Setup();
    }
    /// <summary>
    /// Per-frame driver. The input release check runs after the tween update, so drop tweens queued
    /// by a hit released this frame begin moving on the next frame.
    /// </summary>
    public void _Update() {
        State__Update();

        Button_Reset__Update();

        Dinosaur__Update();

        Ice_Cube__Animation__Update();
        
        Ice_Cube__Input__Update__End();

        Wheel__Update();
    }

    /// <summary>
    /// cls is looked up and initialised only when Term__ObjInstantiate returns true.
    /// </summary>
    void Instantiate() {
        if (Term__ObjInstantiate(ref obj, prefab, mag.ui.gameplay.root, "Penguin_Trap")) {
            cls = obj.GetComponent<UI__Gameplay__Penguin_Trap__Prefab>();
            cls.Init();
        }
    }
    /// <summary>
    /// Destroys the prefab's component and object when an instance exists. Close does the same and
    /// also closes the table in table_Game.
    /// </summary>
    public void _Destory() {
        if (obj != null) {
            Destroy(cls);

            Destroy(obj);
        }
    }
    public void Close() {
        _Destory();

        table_Game.Close();
    }

    /// <summary>
    /// When table_Game says this client starts the table, a new board is dealt and animated in.
    /// Otherwise the table waits in ready while peers are asked for the live board. In both cases
    /// the reset button returns to standby idle and the wheel stops at angle 0.
    /// </summary>
    void Setup() {
        if (table_Game.Term__Setup__Start()) {
            State__Start();
        }
        else {
            State__Ready();
            mag.sound.Tap();
        }

        Button_Reset__Standby_Idle();

        Wheel__Reset();
    }

    /// <summary>
    /// Each sub-update checks state itself, so only the current state's logic runs. A transition
    /// made by an earlier call, such as ready to stay, is already seen by the later calls in the
    /// same frame.
    /// </summary>
    void State__Update() {
        State__Ready__Update();

        State__Start__Update();        

        State__End__Update();
    }

    /// <summary>
    /// Shows a random local board at rest (visible, level, opaque) while waiting. A peer's reply in
    /// Receive__Ready__Send replaces it. If table_Game's ready timer expires first, the table
    /// enters stay with this local board.
    /// </summary>
    void State__Ready() {
        Set(ref state, __state._id.ready);

        Zero(ref table_Game.__state.ready.timer);

        Ice_Cube__Input__Clear();

        Ice_Cube__Type__Reset();

        for (int Id = 0; Id < cls.ice_Cubes.Length; Id++) {
            True(cls.ice_Cubes[Id].root);

            PosSetY(cls.ice_Cubes[Id].pivot, 0);
            AngleSet(cls.ice_Cubes[Id].pivot, ice_Cubes[Id].angle);

            Sprite_Alpha(ref cls.ice_Cubes[Id].sprite, 1);
        }

        // Wait
        mag.multi.passage.Penguin_Trap__Ready__Request(table_Game.position);
    }
    void State__Ready__Update() {
        if (state == __state._id.ready) { 
            if (Term_Timer(ref table_Game.__state.ready.timer, table_Game.__state.ready.time)) {
                State__Stay();
            }
        }
    }

    /// <summary>
    /// Local restart: deals new colours and full hp, then runs the shared start sequence. Peers go
    /// through Receive__State__Start, which calls State__Start_ directly so they reuse the dealt
    /// board instead of rolling their own.
    /// </summary>
    void State__Start() {
        Ice_Cube__Type__Reset();

        State__Start_();
    }
    /// <summary>
    /// Hides the creature and queues rise-in tweens for every cube. The sound timer is zeroed so
    /// the first repeat of the appear sound waits a full interval.
    /// </summary>
    void State__Start_() {
        Set(ref state, __state._id.start);

        State__Start__Dinosaur();

        State__Start__Ice_Cube();

        Zero(ref __state._start.sound.timer);

        mag.sound.Penguin_Trap__Ice_Cube_Appear();
    }
    void State__Start__Dinosaur() {
        Set(ref __state._start.step, __state._start._step.ice_Cube);

        Zero(ref _dinosaur._start.timer);

        PosSetY(cls.dinosaur__Pivot, 0);

        False(cls.dinosaur__Main__Root);

        False(cls.dinosaur__Piece__Root);

        False(cls.dinosaur__Shadow__Root);

        Dinosaur__Blink__Start();
    }
    /// <summary>
    /// Any pending touch is cleared so a charge from the previous round cannot fire. Each cube
    /// waits a random 0 to 0.5 s, then rises from -15 to 0 over 0.25 s while fading in during the
    /// first 0.125 s. Roots are hidden here and shown when each delay ends.
    /// </summary>
    void State__Start__Ice_Cube() {
        Ice_Cube__Input__Clear();

        ice_Cube__Animations.Clear();

        for (int Id = 0; Id < cls.ice_Cubes.Length; Id++) {
            ice_Cube__Animations.Add(new Ice_Cube__Animation());
            int I = Last(ice_Cube__Animations.Count);

            ice_Cube__Animations[I] = new Ice_Cube__Animation();
            Set(ref ice_Cube__Animations[I].id, Id);

            Set(ref ice_Cube__Animations[I].step, _ice_Cube.animation._step.standby);

            Zero(ref ice_Cube__Animations[I].timer);
            Set(ref ice_Cube__Animations[I].time, UnityEngine.Random.Range(0, _ice_Cube.animation._time.standby_Max));
            
            ice_Cube__Animations[I].animation.position_Y = AnimationCurve.Linear(
                0, _ice_Cube.animation._position.down, _ice_Cube.animation._time.active, 0
            );
            ice_Cube__Animations[I].animation.alpha = AnimationCurve.Linear(
                0, 0, _ice_Cube.animation._time.active / 2, 1
            );

            AngleSet(cls.ice_Cubes[Id].pivot, ice_Cubes[Id].angle);

            False(cls.ice_Cubes[Id].root);
        }
    }
    /// <summary>
    /// The ice_Cube step waits penguin_Appear and then spawns the egg. The fall step tweens it
    /// down. The born step plays hatch frames and enters stay at frame 5. The appear sound repeats
    /// only on frames where the egg has not spawned and some cube tween is still running.
    /// </summary>
    void State__Start__Update() {
        if (state == __state._id.start) {
            if (__state._start.step == __state._start._step.ice_Cube) {
                // Dinosaur Idle
                if (Term_Timer(ref _dinosaur._start.timer, __state._start._time.penguin_Appear)) {
                    __state._start.step++;

                    True(cls.dinosaur__Main__Root);

                    PosSetY(cls.dinosaur__Main__Root, _dinosaur._start.position_Y_Start);

                    Sprite_Refresh(ref cls.dinosaur__Main__Sprite, _dinosaur._sprite_Name.egg, 1);
                    Sprite_Alpha(ref cls.dinosaur__Main__Sprite, 0);

                    // When _dinosaur._start.timer reads 0.25, the egg is at 40 (halfway from 80 to
                    // 0) and fully opaque, and the shadow curve gives 0.15 of its 0.3 target.
                    _dinosaur.animation.main.position_Y = AnimationCurve.Linear(
                        0, _dinosaur._start.position_Y_Start, _dinosaur._start._time.fall, 0
                    );
                    _dinosaur.animation.main.alpha = AnimationCurve.Linear(
                        0, 0, _dinosaur._start._time.alpha, 1
                    );

                    True(cls.dinosaur__Shadow__Root);

                    Sprite_Alpha(ref cls.dinosaur__Shadow__Sprite, 0);
                    _dinosaur.animation.shadow.alpha = AnimationCurve.Linear(
                        0, 0, _dinosaur._start._time.fall, _dinosaur.shadow_Alpha
                    );

                    mag.sound.Penguin_Trap__Penguin_Fall();
                }
                // Ice Cube
                else if (Term__Ice_Cube__Animation__Update()) {
                    if (Term_Timer(ref __state._start.sound.timer, __state._start.sound.time)) {
                        mag.sound.Penguin_Trap__Ice_Cube_Appear();
                    }
                }
            }
            else if (__state._start.step == __state._start._step.penguin.fall) {
                // Snaps position and alpha to their final values, because the last tween frame may
                // stop short. It then shows egg frame 2 and piece frame 1 and arms the hatch frame
                // counter at 1.
                if (Term_Timer(ref _dinosaur._start.timer, _dinosaur._start._time.fall)) {
                    __state._start.step++;

                    PosSetY(cls.dinosaur__Main__Root, 0);

                    Sprite_Alpha(ref cls.dinosaur__Shadow__Sprite, _dinosaur.shadow_Alpha);

                    One(ref __state._start.sprite.step);
                    Zero(ref __state._start.sprite.timer);

                    Sprite_Refresh(ref cls.dinosaur__Main__Sprite, _dinosaur._sprite_Name.egg, 2);
                    Sprite_Alpha(ref cls.dinosaur__Main__Sprite, 1);

                    True(cls.dinosaur__Piece__Root);

                    Sprite_Refresh(ref cls.dinosaur__Piece__Sprite, _dinosaur._sprite_Name.piece, __state._start.sprite.step);
                    Sprite_Alpha(ref cls.dinosaur__Piece__Sprite, 1);
                }
                // Update
                else {
                    PosSetY(cls.dinosaur__Main__Root, _dinosaur.animation.main.position_Y.Evaluate(_dinosaur._start.timer));
                    Sprite_Alpha(ref cls.dinosaur__Main__Sprite, _dinosaur.animation.main.alpha.Evaluate(_dinosaur._start.timer));

                    Sprite_Alpha(ref cls.dinosaur__Shadow__Sprite, _dinosaur.animation.shadow.alpha.Evaluate(_dinosaur._start.timer));
                }
            }
            // Penguin Born
            else if (__state._start.step == __state._start._step.penguin.born) {
                // Each tick advances sprite.step. Frame 3 switches the main sprite to idle, the
                // pieces fade through 0.75 and 0.5, and frame 5 hides them and enters stay.
                if (Term_Timer_Step(ref __state._start.sprite.step, ref __state._start.sprite.timer, __state._start.sprite.time)) {
                    int stp = __state._start.sprite.step;

                    if (stp == 2) {
                        Sprite_Refresh(ref cls.dinosaur__Piece__Sprite, _dinosaur._sprite_Name.piece, stp);
                    }
                    else if (stp == 3) {
                        Sprite_Refresh(ref cls.dinosaur__Main__Sprite, _dinosaur._sprite_Name.idle, 1);

                        Sprite_Refresh(ref cls.dinosaur__Piece__Sprite, _dinosaur._sprite_Name.piece, stp);
                        Sprite_Alpha(ref cls.dinosaur__Piece__Sprite, 0.75f);
                    }
                    else if (stp == 4) {
                        Sprite_Refresh(ref cls.dinosaur__Piece__Sprite, _dinosaur._sprite_Name.piece, stp);
                        Sprite_Alpha(ref cls.dinosaur__Piece__Sprite, 0.5f);
                    }
                    else if (stp == 5) {
                        False(cls.dinosaur__Piece__Root);

                        State__Stay();
                    }
                }
            }
        }
    }

    /// <summary>
    /// The interactive state: the reset button confirm step, the creature blink and the two-press
    /// reset only run here, and cube touches are also accepted here.
    /// </summary>
    void State__Stay() {
        Set(ref state, __state._id.stay);
    }

    /// <summary>
    /// Lifts the creature to position_Y_Start, starts the flap sequence with its first sound, and
    /// fades the shadow over 0.25 s. The reset button moves to confirm unless it already idles
    /// there, so the next press restarts directly.
    /// </summary>
    void State__End() {
        Set(ref state, __state._id.end);

        // Penguin
        PosSetY(cls.dinosaur__Main__Root, _dinosaur._end.main.position_Y_Start);
        True(ref _dinosaur._end.main.active);
        Zero(ref _dinosaur._end.main.step);
        Zero(ref _dinosaur._end.main.timer);
        Set(ref _dinosaur._end.main.time, _dinosaur._end.main._time.start);
        One(ref _dinosaur._end.main.sprite_Step);
        Sprite_Refresh(ref cls.dinosaur__Main__Sprite, _dinosaur._sprite_Name.end, _dinosaur._end.main.sprite_Step);
        Zero(ref _dinosaur._end.main.fly_Number);
        mag.sound.Penguin_Trap__Penguin_Fly();

        // Shadow
        True(ref _dinosaur._end.shadow.active);
        Zero(ref _dinosaur._end.shadow.timer);
        _dinosaur.animation.shadow.alpha = AnimationCurve.Linear(
            0, _dinosaur.shadow_Alpha, _ice_Cube.animation._time.active, 0
        );

        if (_button_Reset.state != table_Game.__button_Reset._state.confirm.idle) {
            Button_Reset__Standby_To_Confirm();
        }
    }
    void State__End__Update() {
        if (state == __state._id.end) {
            State__End__Update__Penguin__Main();

            State__End__Update__Penguin__Shadow();
        }
    }
    /// <summary>
    /// Trace with fly_Number_Max 3: after 1 s the sprite goes to frame 2 and the count to 1. Every
    /// 0.1 s it then toggles 1, 2 (count 2), 1, 2 (count 3), 1, and on that last frame 1 it moves
    /// to step 2. Step 2 waits 0.5 s. Step 3 falls to -40 over 0.3 s, opaque for 0.15 s and then
    /// fading, before the root is hidden.
    /// </summary>
    void State__End__Update__Penguin__Main() {
        if (_dinosaur._end.main.active) {
            if (_dinosaur._end.main.step == 0) {
                if (Term_Timer(ref _dinosaur._end.main.timer, _dinosaur._end.main.time)) {
                    _dinosaur._end.main.step++;
                    Set(ref _dinosaur._end.main.time, _dinosaur._end.main._time.fly);

                    State__End__Update__Penguin__Main__Sprite();

                    State__End__Update__Penguin__Main__Number();
                }
            }
            else if (_dinosaur._end.main.step == 1) {
                if (Term_Timer(ref _dinosaur._end.main.timer, _dinosaur._end.main.time)) {
                    State__End__Update__Penguin__Main__Sprite();

                    if (_dinosaur._end.main.sprite_Step == 2) {
                        State__End__Update__Penguin__Main__Number();
                    }

                    if (_dinosaur._end.main.fly_Number >= _dinosaur._end.main.fly_Number_Max 
                        && _dinosaur._end.main.sprite_Step == 1
                    ) {
                        _dinosaur._end.main.step++;
                        Set(ref _dinosaur._end.main.time, _dinosaur._end.main._time.end);
                    }
                }
            }
            else if (_dinosaur._end.main.step == 2) {
                if (Term_Timer(ref _dinosaur._end.main.timer, _dinosaur._end.main.time)) {
                    _dinosaur._end.main.step++;
                    Set(ref _dinosaur._end.main.time, _dinosaur._end.main._time.fall);

                    // The curve starts from the creature's current height, so the fall begins
                    // without a jump.
                    _dinosaur.animation.main.position_Y = AnimationCurve.Linear(
                        0, PosY(cls.dinosaur__Main__Root), _dinosaur._end.main._time.fall, _dinosaur._end.main.position_Y_End
                    );
                    _dinosaur.animation.main.alpha = new AnimationCurve(
                        new Keyframe(0, 1),
                        new Keyframe(_dinosaur._end.main._time.fall / 2, 1), 
                        new Keyframe(_dinosaur._end.main._time.fall, 0)
                    );

                    mag.sound.Penguin_Trap__Penguin_Fall();
                }
            }
            else if (_dinosaur._end.main.step == 3) {
                if (Term_Timer(ref _dinosaur._end.main.timer, _dinosaur._end.main.time)) {
                    Active(cls.dinosaur__Main__Root, false);

                    False(ref _dinosaur._end.main.active);
                }

                else {
                    PosSetY(cls.dinosaur__Main__Root, _dinosaur.animation.main.position_Y.Evaluate(_dinosaur._end.main.timer));
                    Sprite_Alpha(ref cls.dinosaur__Main__Sprite, _dinosaur.animation.main.alpha.Evaluate(_dinosaur._end.main.timer));
                }
            }
        }
    }
    /// <summary>
    /// Add_Loop keeps sprite_Step cycling within frames 1 and 2, as the frame checks in step 1
    /// expect.
    /// </summary>
    void State__End__Update__Penguin__Main__Sprite() {
        Add_Loop(ref _dinosaur._end.main.sprite_Step, 1, 2, 1, 1);
        Sprite_Refresh(ref cls.dinosaur__Main__Sprite, _dinosaur._sprite_Name.end, _dinosaur._end.main.sprite_Step);
    }
    void State__End__Update__Penguin__Main__Number() {
        _dinosaur._end.main.fly_Number++;
        mag.sound.Penguin_Trap__Penguin_Fly();
    }
    /// <summary>
    /// Uses the cube active time (0.25 s) as the duration, matching the curve that State__End
    /// builds.
    /// </summary>
    void State__End__Update__Penguin__Shadow() {
        if (_dinosaur._end.shadow.active) {
            if (Term_Timer(ref _dinosaur._end.shadow.timer, _ice_Cube.animation._time.active)) {
                False(cls.dinosaur__Shadow__Root);

                False(ref _dinosaur._end.shadow.active);
            }
            else {
                Sprite_Alpha(ref cls.dinosaur__Shadow__Sprite, _dinosaur.animation.shadow.alpha.Evaluate(_dinosaur._end.shadow.timer));
            }
        }
    }

    /// <summary>
    /// The press animation and the colour change run every frame, but the confirm step is limited
    /// to stay by Button_Reset__Update__Confirm.
    /// </summary>
    void Button_Reset__Update() {
        table_Game.Button_Reset__Update__Press(
            ref _button_Reset,
            cls.button__Reset__Icon__Pivot,
            ref cls.button__Reset__Main__Sprite
        );

        Button_Reset__Update__Confirm();

        table_Game.Button_Reset__Update__Color_Change(
            ref _button_Reset,
            cls.button__Reset__Icon__Pivot,
            ref cls.button__Reset__Main__Sprite
        );
    }
    void Button_Reset__Update__Confirm() {
        if (state == __state._id.stay) {
            table_Game.Button_Reset__Update__Confirm(ref _button_Reset, cls.button__Reset__Icon__Pivot, ref cls.button__Reset__Main__Sprite);
        }
    }
    void Button_Reset__Standby_Idle() {
        table_Game.Button_Reset__Standby_Idle(ref _button_Reset, cls.button__Reset__Icon__Pivot, ref cls.button__Reset__Main__Sprite);
    }
    void Button_Reset__Confirm_Idle() {
        table_Game.Button_Reset__Confirm_Idle(ref _button_Reset, cls.button__Reset__Icon__Pivot, ref cls.button__Reset__Main__Sprite);
    }
    void Button_Reset__Standby_To_Confirm() {
        table_Game.Button_Reset__Standby_To_Confirm(ref _button_Reset, cls.button__Reset__Icon__Pivot, ref cls.button__Reset__Main__Sprite);
    }
    /// <summary>
    /// Two-press reset during stay: a press from standby idle, or while returning from confirm,
    /// arms the button, and a press while armed or in confirm idle restarts the round. In end a
    /// single press restarts. Presses in ready or start are ignored.
    /// </summary>
    void Button_Reset__Input() {
        if (state == __state._id.stay) {
            if (_button_Reset.state == table_Game.__button_Reset._state.standby.idle || _button_Reset.state == table_Game.__button_Reset._state.confirm_To_Standby) {
                table_Game.Button_Reset__Standby_Press(ref _button_Reset, cls.button__Reset__Icon__Pivot, ref cls.button__Reset__Main__Sprite);
                mag.sound.Tap();
            }
            else if (_button_Reset.state == table_Game.__button_Reset._state.standby.press || _button_Reset.state == table_Game.__button_Reset._state.confirm.idle) {
                Button_Reset__Input__Reset();
            }
        }
        else if (state == __state._id.end) {
            Button_Reset__Input__Reset();
        }
    }
    /// <summary>
    /// Restarts locally with a new random board first and then broadcasts that board, so peers
    /// rebuild the same layout.
    /// </summary>
    void Button_Reset__Input__Reset() {
        State__Start();
        table_Game.Button_Reset__Confirm_Press(ref _button_Reset, cls.button__Reset__Icon__Pivot, ref cls.button__Reset__Main__Sprite);
        mag.sound.Tap();
        mag.multi.passage.Penguin_Trap__State__Start(table_Game.position, Ice_Cube__Data());
    }

    /// <summary>
    /// Used when joining from a peer snapshot. In stay, the creature is shown at rest with its
    /// pivot lowered to match the middle cube's hp (hp 0.4 gives -3). In any other reported state
    /// it is hidden.
    /// </summary>
    void Dinosaur__Enable(bool Enable = true) {
        if (Enable) {
            float Position_Y_ = _ice_Cube.position_Offset_Max * (1 - ice_Cubes[_ice_Cube.id_Middle].hp / 1);
            PosSetY(cls.dinosaur__Pivot, Position_Y_);

            True(cls.dinosaur__Main__Root);
            PosSetY(cls.dinosaur__Main__Root, 0);
            Sprite_Refresh(ref cls.dinosaur__Main__Sprite, _dinosaur._sprite_Name.idle, 1);
            Sprite_Alpha(ref cls.dinosaur__Main__Sprite, 1);

            True(cls.dinosaur__Shadow__Root);
            Sprite_Alpha(ref cls.dinosaur__Shadow__Sprite, _dinosaur.shadow_Alpha);
        }
        else {
            False(cls.dinosaur__Main__Root);

            False(cls.dinosaur__Shadow__Root);
        }

        Dinosaur__Blink__Start();

        False(cls.dinosaur__Piece__Root);
    }
    void Dinosaur__Blink__Start() {
        One(ref _dinosaur.sprite.step);
        Zero(ref _dinosaur.sprite.timer);
        Set(ref _dinosaur.sprite.time, mag.character.state.common._blink.time);
    }
    /// <summary>
    /// Blink loop in stay. After each switch, frame 1 is held for the character blink time and
    /// frame 2 for time_Interval_Action.
    /// </summary>
    void Dinosaur__Update() {
        if (state == __state._id.stay) {
            if (Term_Timer_Step_Loop(ref _dinosaur.sprite.step, 1, 2, ref _dinosaur.sprite.timer, _dinosaur.sprite.time)) {
                Sprite_Refresh(ref cls.dinosaur__Main__Sprite, _dinosaur._sprite_Name.idle, _dinosaur.sprite.step);

                if (_dinosaur.sprite.step == 1) {
                    Set(ref _dinosaur.sprite.time, mag.character.state.common._blink.time);
                }
                else {
                    Set(ref _dinosaur.sprite.time, time_Interval_Action);
                }
            }
        }
    }

    /// <summary>
    /// Deals a new board: every cube exists with hp 1 and no tilt, and colours are random until one
    /// colour reaches the cap. Only sprites are refreshed here; the caller's state sets positions
    /// and visibility.
    /// </summary>
    void Ice_Cube__Type__Reset() {
        int[] types = new int[_ice_Cube._type.number];
        Zeros(ref types);

        for (int Id = 0; Id < ice_Cubes.Length; Id++) {
            True(ref ice_Cubes[Id].exist);

            One(ref ice_Cubes[Id].hp);

            Zero(ref ice_Cubes[Id].angle);

            if (types[_ice_Cube._type.white] < _ice_Cube.number_Max__Per_Type 
                && types[_ice_Cube._type.blue] < _ice_Cube.number_Max__Per_Type
            ) {
                Set(ref ice_Cubes[Id].type, UnityEngine.Random.Range(0, _ice_Cube._type.number));
            }
            else if (types[_ice_Cube._type.white] >= _ice_Cube.number_Max__Per_Type) {
                Set(ref ice_Cubes[Id].type, _ice_Cube._type.blue);
            }
            else {
                Set(ref ice_Cubes[Id].type, _ice_Cube._type.white);
            }

            Sprite_Refresh(ref cls.ice_Cubes[Id].sprite, Ice_Cube__Sprite_Name(Id), 0);

            types[ice_Cubes[Id].type]++;
        }
    }

    bool Term__Ice_Cube__Animation__Update() {
        if (ice_Cube__Animations.Count > 0) {
            return true;
        }
        return false;
    }
    void Ice_Cube__Animation__Update() {
        if (Term__Ice_Cube__Animation__Update()) {
            for (int I = 0; I < ice_Cube__Animations.Count; I++) {
                int Id = ice_Cube__Animations[I].id;

                if (state == __state._id.start) {
                    Ice_Cube__Animation__Update__Start(ref I, Id);
                }
                else {
                    Ice_Cube__Animation__Update__Drop(ref I, Id);
                }
            }
        }
    }
    /// <summary>
    /// Standby waits the random delay, then shows the cube below its rest height and transparent.
    /// Active evaluates the curves and, when finished, snaps the cube to rest and removes the
    /// entry.
    /// </summary>
    void Ice_Cube__Animation__Update__Start(ref int I, int Id) {
        if (ice_Cube__Animations[I].step == _ice_Cube.animation._step.standby) {
            if (Term_Timer(ref ice_Cube__Animations[I].timer, ice_Cube__Animations[I].time)) {
                ice_Cube__Animations[I].step++;

                Set(ref ice_Cube__Animations[I].time, _ice_Cube.animation._time.active);

                Active(cls.ice_Cubes[Id].root, true);

                PosSetY(cls.ice_Cubes[Id].pivot, _ice_Cube.animation._position.down);

                Sprite_Alpha(ref cls.ice_Cubes[Id].sprite, 0);
            }
        }
        else if (ice_Cube__Animations[I].step == _ice_Cube.animation._step.active) {
            if (Term_Timer(ref ice_Cube__Animations[I].timer, ice_Cube__Animations[I].time)) {
                PosSetY(cls.ice_Cubes[Id].pivot, 0);

                Sprite_Alpha(ref cls.ice_Cubes[Id].sprite, 1);

                if (ice_Cube__Animations.Count == 1) {
                    ice_Cube__Animations.Clear();
                }
                else {
                    ice_Cube__Animations.RemoveAt(I);
                    I--;
                }
            }
            else {
                PosSetY(cls.ice_Cubes[Id].pivot, ice_Cube__Animations[I].animation.position_Y.Evaluate(ice_Cube__Animations[I].timer));
                Sprite_Alpha(ref cls.ice_Cubes[Id].sprite, ice_Cube__Animations[I].animation.alpha.Evaluate(ice_Cube__Animations[I].timer));
            }
        }
    }
    /// <summary>
    /// Drop tweens have no standby step. When the time elapses, the cube's root is hidden and the
    /// entry removed.
    /// </summary>
    void Ice_Cube__Animation__Update__Drop(ref int I, int Id) {
        if (Term_Timer(ref ice_Cube__Animations[I].timer, ice_Cube__Animations[I].time)) {
            Active(cls.ice_Cubes[Id].root, false);

            if (ice_Cube__Animations.Count == 1) {
                ice_Cube__Animations.Clear();
            }
            else {
                ice_Cube__Animations.RemoveAt(I);
                I--;
            }
        }
        else {
            PosSetY(cls.ice_Cubes[Id].pivot, ice_Cube__Animations[I].animation.position_Y.Evaluate(ice_Cube__Animations[I].timer));
            Sprite_Alpha(ref cls.ice_Cubes[Id].sprite, ice_Cube__Animations[I].animation.alpha.Evaluate(ice_Cube__Animations[I].timer));
        }
    }

    void Ice_Cube__Input__Clear() {
        False(ref _ice_Cube.input.active);
        False(ref _ice_Cube.input.keep);

        ice_Cube__Hits.Clear();
        ice_Cube__Drops.Clear();
    }

    /// <summary>
    /// Clears keep, so the hold lapses unless Ice_Cube__Input__Stationary renews it before
    /// Ice_Cube__Input__Update__End runs in _Update.
    /// </summary>
    public void Ice_Cube__Input__Update__Start() {
        if (Term__Ice_Cube__Input__Update()) {
            False(ref _ice_Cube.input.keep);
        }
    }

    /// <summary>
    /// The &amp;&amp; short-circuits, so the hold timer advances only while keep is set. At full
    /// charge the timer is pinned to time and keep cleared, releasing the hit at power 1. Otherwise
    /// a lapsed keep releases at timer / time; a touch held 0.15 s releases with power 0.5.
    /// </summary>
    public void Ice_Cube__Input__Update__End() {
        if (Term__Ice_Cube__Input__Update()) {
            if (_ice_Cube.input.keep && Term_Timer(ref _ice_Cube.input.timer, _ice_Cube.input.time)) {
                Set(ref _ice_Cube.input.timer, _ice_Cube.input.time);
                False(ref _ice_Cube.input.keep);
            }
            if (!_ice_Cube.input.keep) {
                float Power = _ice_Cube.input.timer / _ice_Cube.input.time;
                Ice_Cube__Hit(_ice_Cube.input.lock_Id, Power);

                Ice_Cube__Input__Clear();
            }
        }
    }
    /// <summary>
    /// Input is processed only while the main state is this game and a charge is pending.
    /// </summary>
    bool Term__Ice_Cube__Input__Update() {
        if (mag.main.Term__State(_State.gameplay.penguin_Trap) && _ice_Cube.input.active) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Touching a different cube while another is charging first releases the pending hit on the
    /// old cube at its current power. If that hit dropped the newly touched cube, the touch is
    /// discarded. Otherwise the new cube is locked with its timer at zero.
    /// </summary>
    void Ice_Cube__Input__Began(int Id) {
        if (Term__Ice_Cube__Input__Began(Id)) {
            if (Term__Ice_Cube__Input__Began__Change(Id)) {
                float Power = _ice_Cube.input.timer / _ice_Cube.input.time;
                Ice_Cube__Hit(_ice_Cube.input.lock_Id, Power);

                if (!ice_Cubes[Id].exist) {
                    Ice_Cube__Input__Clear();
                    return;
                }
            }

            True(ref _ice_Cube.input.active);
            True(ref _ice_Cube.input.keep);
            
            Set(ref _ice_Cube.input.lock_Id, Id);
            Zero(ref _ice_Cube.input.timer);

            mag.sound.Penguin_Trap__Ice_Cube_Hit();
        }
    }
    /// <summary>
    /// A touch is accepted only in stay or end, on a cube that still exists, and only when no
    /// charge is pending or the pending charge is on another cube.
    /// </summary>
    bool Term__Ice_Cube__Input__Began(int Id) {
        if (state == __state._id.stay || state == __state._id.end) {
            if (ice_Cubes[Id].exist) {
                if (!_ice_Cube.input.active) {
                    return true;
                }
                if (_ice_Cube.input.lock_Id != Id) {
                    return true;
                }
            }
        }
        return false;
    }
    bool Term__Ice_Cube__Input__Began__Change(int Id) {
        if (_ice_Cube.input.active && _ice_Cube.input.lock_Id != Id) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Renews keep for the locked cube so that Ice_Cube__Input__Update__End keeps charging instead
    /// of releasing.
    /// </summary>
    void Ice_Cube__Input__Stationary(int Id) {
        if (state == __state._id.stay || state == __state._id.end) {
            if (_ice_Cube.input.lock_Id == Id) {
                True(ref _ice_Cube.input.keep);
            }
        }
    }

    /// <summary>
    /// Resolves one released hit: damage and splash, then the drop cascade, then visuals,
    /// broadcasts and state change. The cascade must run before Ice_Cube__Hit__Set because it moves
    /// cubes from the hit list to the drop list. The input effect is broadcast for the touched cube
    /// only.
    /// </summary>
    void Ice_Cube__Hit(int Id, float Power) {
        Ice_Cube__Hit_(Id, Power);
        Ice_Cube__Hit__Drop();

        Ice_Cube__Hit__Set();

        mag.multi.passage.Penguin_Trap__Ice_Cube__Input_Effect(table_Game.position, Id);
    }
    /// <summary>
    /// Direct example: power 0.5 draws Hit in 0.25 to 0.75. Splash example: a parent Hit of 0.6
    /// draws 0.3 to 0.6. Say it draws 0.45 for a neighbour with four of its six sides off-board or
    /// occupied; subtracting 4/12 leaves about 0.12 damage.
    /// </summary>
    void Ice_Cube__Hit_(int Id, float Power, bool Is_Splash = false) {
        float Hit = 0;
                
        float Power_Rand = 0;
        if (!Is_Splash) {
            float Power_Offset = Power * _ice_Cube.power.hit_Offset_Ratio;
            float Power_Min = Power - Power_Offset;
            float Power_Max = Power + Power_Offset;
            Set(ref Power_Rand, UnityEngine.Random.Range(Power_Min, Power_Max));
        }
        else {
            float Power_Offset = Power * _ice_Cube.power.splash_Decrease_Ratio;
            float Power_Min = Power - Power_Offset;
            Set(ref Power_Rand, UnityEngine.Random.Range(Power_Min, Power));
        }

        if (!Is_Splash) {
            Set(ref Hit, Power_Rand);
        }
        else {
            float Power__Splash = Power_Rand;
            for (int I = 0; I < ice_Cubes[Id].side_Ids.Length; I++) {
                if (Term__Ice_Cube__Hit__Splash__Power__Offset(Id, I)) {
                    Power__Splash -= _ice_Cube.power.splash_Decrease_Per_Side;
                }
            }

            // Splash damage applies only while it stays positive, so neighbours with many occupied
            // or edge sides often take none and are not recorded.
            if (Power__Splash > 0) {
                Set(ref Hit, Power__Splash);
            }
        }
        
        // The cube is added to a list before its neighbours are splashed. Because
        // Term__Ice_Cube__Hit__Splash rejects listed cubes, a splash cannot come back to it.
        // Reaching hp 0 puts it in the drop list instead of the hit list.
        if (Hit > 0) {
            float Hp = ice_Cubes[Id].hp - Hit;
            if (Hp > 0) {
                Set(ref ice_Cubes[Id].hp, Hp);

                ice_Cube__Hits.Add(Id);
            }
            else {
                Zero(ref ice_Cubes[Id].hp);

                ice_Cube__Drops.Add(Id);
            }

            Ice_Cube__Hit__Angle(Id);

            for (int I = 0; I < ice_Cubes[Id].side_Ids.Length; I++) {
                int Side_Id = ice_Cubes[Id].side_Ids[I];

                if (Term__Ice_Cube__Hit__Splash(Id, Side_Id)) {
                    Ice_Cube__Hit_(Side_Id, Hit, true);
                }
            }
        }
    }
    /// <summary>
    /// A side counts toward splash loss when it is off the board (-1) or holds a cube that still
    /// exists. Cubes dropping in this same resolution still count, because exist is cleared only
    /// later in Ice_Cube__Hit__Set__Drop.
    /// </summary>
    bool Term__Ice_Cube__Hit__Splash__Power__Offset(int Id, int I) {
        if (ice_Cubes[Id].side_Ids[I] == -1) {
            return true;
        }

        int Side_Id = ice_Cubes[Id].side_Ids[I];
        if (ice_Cubes[Side_Id].exist) {
            return true;
        }

        return false;
    }
    /// <summary>
    /// Tilt is drawn fresh on every hit within ±7.5 × (1 - hp), so it can swing to the other side
    /// rather than accumulate.
    /// </summary>
    void Ice_Cube__Hit__Angle(int Id) {
        float Hp_Inverse = 1 - ice_Cubes[Id].hp;
        float Angle_Max = _ice_Cube.angle_Offset_Max * Hp_Inverse;
        float Angle = UnityEngine.Random.Range(Opposite(Angle_Max), Angle_Max);

        Set(ref ice_Cubes[Id].angle, Angle);
    }
    /// <summary>
    /// A neighbour can be splashed only if it exists and has not already been hit or dropped in
    /// this resolution.
    /// </summary>
    bool Term__Ice_Cube__Hit__Splash(int Id, int Side_Id) {
        if (Side_Id != -1 && ice_Cubes[Side_Id].exist) {
            if (ice_Cube__Hits.Count > 0) {
                for (int I = 0; I < ice_Cube__Hits.Count; I++) {
                    if (ice_Cube__Hits[I] == Side_Id) {
                        return false;
                    }
                }
            }
            if (ice_Cube__Drops.Count > 0) {
                for (int I = 0; I < ice_Cube__Drops.Count; I++) {
                    if (ice_Cube__Drops[I] == Side_Id) {
                        return false;
                    }
                }
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Iterates by index while the cascade appends to ice_Cube__Drops. Count is re-read on each
    /// pass, so cubes added by the cascade are checked as well.
    /// </summary>
    void Ice_Cube__Hit__Drop() {
        if (ice_Cube__Drops.Count > 0) {
            for (int I = 0; I < ice_Cube__Drops.Count; I++) {
                Ice_Cube__Hit__Drop__Check__Side(ice_Cube__Drops[I]);
            }
        }
    }
    void Ice_Cube__Hit__Drop__Check__Side(int Id) {
        for (int I = 0; I < ice_Cubes[Id].side_Ids.Length; I++) {
            Ice_Cube__Hit__Drop_(ice_Cubes[Id].side_Ids[I]);
        }
    }
    /// <summary>
    /// A neighbour of a dropped cube falls when it exists, is not already dropping and has lost
    /// support. It is removed from the hit list, added to the drop list, and its own neighbours are
    /// then checked in turn.
    /// </summary>
    void Ice_Cube__Hit__Drop_(int Id) {
        if (Term__Ice_Cube__Hit__Drop__Check(Id) && Term__Ice_Cube__Hit__Drop(ice_Cubes[Id].side_Ids)) {
            if (ice_Cube__Hits.Count > 0) {
                for (int I = 0; I < ice_Cube__Hits.Count; I++) {
                    if (ice_Cube__Hits[I] == Id) {
                        ice_Cube__Hits.RemoveAt(I);
                    }
                }
            }
            ice_Cube__Drops.Add(Id);

            Ice_Cube__Hit__Drop__Check__Side(Id);
        }
    }
    bool Term__Ice_Cube__Hit__Drop__Check(int Id) {
        if (Id != -1 && ice_Cubes[Id].exist) {
            for (int I = 0; I < ice_Cube__Drops.Count; I++) {
                if (ice_Cube__Drops[I] == Id) {
                    return false;
                }
            }
            return true;
        }
        return false;
    }
    /// <summary>
    /// A cube stays while it has support on two opposite slots (0/3, 1/4, 2/5) or on three
    /// alternating slots (0/2/4, 1/3/5). Otherwise it falls. A cube supported only on slots 0 and 1
    /// matches none of these and drops. A rim cube whose slot 0 is off-board stays while its slot 3
    /// cube remains.
    /// </summary>
    bool Term__Ice_Cube__Hit__Drop(int[] Side_Ids) {
        if (Term__Ice_Cube__Hit__Drop__Side__Exist(Side_Ids[0]) && Term__Ice_Cube__Hit__Drop__Side__Exist(Side_Ids[3])) {
            return false;
        }
        if (Term__Ice_Cube__Hit__Drop__Side__Exist(Side_Ids[1]) && Term__Ice_Cube__Hit__Drop__Side__Exist(Side_Ids[4])) {
            return false;
        }
        if (Term__Ice_Cube__Hit__Drop__Side__Exist(Side_Ids[2]) && Term__Ice_Cube__Hit__Drop__Side__Exist(Side_Ids[5])) {
            return false;
        }

        if (Term__Ice_Cube__Hit__Drop__Side__Exist(Side_Ids[0]) && Term__Ice_Cube__Hit__Drop__Side__Exist(Side_Ids[2]) && Term__Ice_Cube__Hit__Drop__Side__Exist(Side_Ids[4])) {
            return false;
        }
        if (Term__Ice_Cube__Hit__Drop__Side__Exist(Side_Ids[1]) && Term__Ice_Cube__Hit__Drop__Side__Exist(Side_Ids[3]) && Term__Ice_Cube__Hit__Drop__Side__Exist(Side_Ids[5])) {
            return false;
        }

        return true;
    }
    /// <summary>
    /// An off-board side counts as support, so rim cubes are braced by the edge. A cube already in
    /// the drop list gives no support.
    /// </summary>
    bool Term__Ice_Cube__Hit__Drop__Side__Exist(int Id) {
        if (Id == -1) {
            return true;
        }
        if (ice_Cubes[Id].exist) {
            for (int I = 0; I < ice_Cube__Drops.Count; I++) {
                if (ice_Cube__Drops[I] == Id) {
                    return false;
                }
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Commits a resolution. Hit cubes sink and tilt and are broadcast with their hp and angle, and
    /// dropped cubes start their tween and are broadcast. If the middle cube drops, the end state
    /// starts and is broadcast. Both lists are then cleared.
    /// </summary>
    void Ice_Cube__Hit__Set() {
        if (ice_Cube__Hits.Count > 0) {
            for (int I = 0; I < ice_Cube__Hits.Count; I++) {
                int Id = ice_Cube__Hits[I];
                Ice_Cube__Hit__Set__Hit(Id);

                mag.multi.passage.Penguin_Trap__Ice_Cube__Hit(table_Game.position, Id, ice_Cubes[Id].hp, ice_Cubes[Id].angle);
            }
        }

        if (ice_Cube__Drops.Count > 0) {
            for (int I = 0; I < ice_Cube__Drops.Count; I++) {
                int Id = ice_Cube__Drops[I];
                Ice_Cube__Hit__Set__Drop(Id);

                mag.multi.passage.Penguin_Trap__Ice_Cube__Drop(table_Game.position, Id, ice_Cubes[Id].angle);

                if (Id == _ice_Cube.id_Middle) {
                    State__End();
                    mag.multi.passage.Penguin_Trap__State__End(table_Game.position);
                }
            }
        }

        ice_Cube__Hits.Clear();
        ice_Cube__Drops.Clear();
    }
    /// <summary>
    /// The creature's pivot follows the middle cube, so it sinks with that cube's damage.
    /// </summary>
    void Ice_Cube__Hit__Set__Hit(int Id) {
        float Position_Y = Ice_Cube__Position_Y(Id);

        PosSetY(cls.ice_Cubes[Id].pivot, Position_Y);

        AngleSet(cls.ice_Cubes[Id].pivot, ice_Cubes[Id].angle);

        if (Id == _ice_Cube.id_Middle) {
            PosSetY(cls.dinosaur__Pivot, Position_Y);
        }
    }
    /// <summary>
    /// Marks the cube gone and queues a 0.25 s tween from its current height down 15 units, fully
    /// opaque for the first half and then fading to 0.
    /// </summary>
    void Ice_Cube__Hit__Set__Drop(int Id) {
        AngleSet(cls.ice_Cubes[Id].pivot, ice_Cubes[Id].angle);

        False(ref ice_Cubes[Id].exist);

        ice_Cube__Animations.Add(new Ice_Cube__Animation());
        int I = Last(ice_Cube__Animations.Count);

        Set(ref ice_Cube__Animations[I].id, Id);

        Zero(ref ice_Cube__Animations[I].timer);
        Set(ref ice_Cube__Animations[I].time, _ice_Cube.animation._time.active);

        float Position_Y = PosY(cls.ice_Cubes[Id].pivot);
        ice_Cube__Animations[I].animation.position_Y = AnimationCurve.Linear(
            0, Position_Y, _ice_Cube.animation._time.active, Position_Y + _ice_Cube.animation._position.down
        );

        ice_Cube__Animations[I].animation.alpha = new AnimationCurve(
            new Keyframe(0, 1),
            new Keyframe(_ice_Cube.animation._time.active / 2, 1), 
            new Keyframe(_ice_Cube.animation._time.active, 0)
        );
    }

    /// <summary>
    /// Applies a full peer snapshot: board values first, then the visible state of every cube.
    /// </summary>
    void Ice_Cube__Set(string Ice_Cube_Data) {
        Ice_Cube__Set__Data(Ice_Cube_Data);

        Ice_Cube__Set__Object();
    }
    /// <summary>
    /// Entries beyond the 37 cubes are ignored. An entry with fewer than four comma fields is
    /// skipped and leaves that cube's previous values. The field order must match Ice_Cube__Data.
    /// </summary>
    void Ice_Cube__Set__Data(string Ice_Cube_Data) {
        string[] Ice_Cube_Datas = String_Resolve(Ice_Cube_Data, chr_Semicolon);
        string[][] Ice_Cube_Data_Splits = new string[Ice_Cube_Datas.Length][];

        for (int I = 0; I < Ice_Cube_Datas.Length && I < ice_Cubes.Length; I++) {
            int J = 0;
            Ice_Cube_Data_Splits[I] = String_Resolve(Ice_Cube_Datas[I], chr_Comma);

            if (Ice_Cube_Data_Splits[I] == null || Ice_Cube_Data_Splits[I].Length < _ice_Cube.data_Slot_Number) {
                continue;
            }

            Set(ref ice_Cubes[I].type, String__To__Int(Ice_Cube_Data_Splits[I][J]));
            J++;
            Set(ref ice_Cubes[I].exist, String__To__Bool(Ice_Cube_Data_Splits[I][J]));
            J++;
            Set(ref ice_Cubes[I].hp, String__To__Float(Ice_Cube_Data_Splits[I][J]));
            J++;
            Set(ref ice_Cubes[I].angle, String__To__Float(Ice_Cube_Data_Splits[I][J]));
            J++;
        }
    }
    /// <summary>
    /// Existing cubes are shown at the height and tilt their hp and angle imply. Missing cubes are
    /// hidden.
    /// </summary>
    void Ice_Cube__Set__Object() {
        for (int Id = 0; Id < ice_Cubes.Length; Id++) {
            if (ice_Cubes[Id].exist) {
                Active(cls.ice_Cubes[Id].root, true);

                PosSetY(cls.ice_Cubes[Id].pivot, Ice_Cube__Position_Y(Id));
                AngleSet(cls.ice_Cubes[Id].pivot, ice_Cubes[Id].angle);

                Sprite_Refresh(ref cls.ice_Cubes[Id].sprite, Ice_Cube__Sprite_Name(Id), 0);
                Sprite_Alpha(ref cls.ice_Cubes[Id].sprite, 1);
            }
            else {
                Active(cls.ice_Cubes[Id].root, false);
            }
        }
    }
    /// <summary>
    /// Refreshes colour sprites only, for the start path, whose tweens set position and visibility
    /// themselves.
    /// </summary>
    void Ice_Cube__Set__Sprite() {
        for (int Id = 0; Id < ice_Cubes.Length; Id++) {
            Sprite_Refresh(ref cls.ice_Cubes[Id].sprite, Ice_Cube__Sprite_Name(Id), 0);
        }
    }

    string Ice_Cube__Sprite_Name(int Id) {
        string Name = _ice_Cube.sprite_Name;

        if (ice_Cubes[Id].type == _ice_Cube._type.white) {
            String_Add(ref Name, str_White);
        }
        else {
            String_Add(ref Name, str_Blue);
        }

        return Name;
    }

    /// <summary>
    /// hp 1 gives 0, and hp 0.5 gives -2.5.
    /// </summary>
    float Ice_Cube__Position_Y(int Id) {
        return _ice_Cube.position_Offset_Max * (1 - ice_Cubes[Id].hp / 1);
    }

    /// <summary>
    /// Serialises the board as type,exist,hp,angle per cube, joined by semicolons. hp and angle use
    /// the invariant culture so the decimal separator does not depend on the sender's locale.
    /// </summary>
    string Ice_Cube__Data() {
        string[][] Ice_Cube_Datas = new string[ice_Cubes.Length][];

        int I, J;
        for (I = 0; I < Ice_Cube_Datas.Length; I++) {
            J = 0;
            Ice_Cube_Datas[I] = new string[_ice_Cube.data_Slot_Number];

            Set(ref Ice_Cube_Datas[I][J], ice_Cubes[I].type.ToString());
            J++;
            Set(ref Ice_Cube_Datas[I][J], Bool__To__String(ice_Cubes[I].exist));
            J++;
            Set(ref Ice_Cube_Datas[I][J], ice_Cubes[I].hp.ToString(System.Globalization.CultureInfo.InvariantCulture));
            J++;
            Set(ref Ice_Cube_Datas[I][J], ice_Cubes[I].angle.ToString(System.Globalization.CultureInfo.InvariantCulture));
            J++;
        }

        string[] Datas = new string[ice_Cubes.Length];
        for (int Id = 0; Id < Datas.Length; Id++) {
            Datas[Id] = String_Merge(Ice_Cube_Datas[Id], str_Comma);
        }

        return String_Merge(Datas, str_Semicolon);
    }

    void Wheel__Reset() {
        Wheel__End();

        Zero(ref _wheel.angle);

        AngleSets(cls.wheel__Hand__Pivots, _wheel.angle);
    }
    /// <summary>
    /// Local spin: picks a run time of 0.25 to 0.5 s and a speed of 720 to 1440 degrees per second.
    /// It starts the spin, marks this client as the sender of the final angle and broadcasts the
    /// parameters.
    /// </summary>
    void Wheel__Start() {
        Set(ref _wheel.time, UnityEngine.Random.Range(_wheel._time.min, _wheel._time.max));
        Set(ref _wheel.speed, UnityEngine.Random.Range(_wheel._speed.min, _wheel._speed.max));

        Wheel__Start_(_wheel.time, _wheel.speed);

        True(ref _wheel.is_Send);
        mag.multi.passage.Penguin_Trap__Wheel__Rotate(table_Game.position, _wheel.time, _wheel.speed);
    }
    /// <summary>
    /// Deceleration is 1.5 times the starting speed, so the slowdown lasts about 0.67 s whatever
    /// the speed. For example, 1000 deg/s slows by 1500 deg/s each second and stops after about
    /// 0.67 s.
    /// </summary>
    void Wheel__Start_(float Time_, float Speed) {
        Set(ref _wheel.time, Time_);
        Set(ref _wheel.speed, Speed);

        Zero(ref _wheel.timer);

        Set(ref _wheel.decelerate, _wheel.speed * _wheel.decelerate_Ratio);

        True(ref _wheel.active);

        mag.sound.Trigger();
    }
    void Wheel__End() {
        False(ref _wheel.active);
    }
    /// <summary>
    /// The angle decreases and is kept in 0 to 360 by adding 360 while negative. Speed holds until
    /// timer reaches time, then drops by decelerate per second. At 0 the spin stops, and only the
    /// starting client broadcasts the final angle, so clients agree despite frame-rate differences.
    /// </summary>
    void Wheel__Update() {
        if (_wheel.active) {
            _wheel.angle -= TiMe(_wheel.speed);

            while (_wheel.angle < 0) {
                _wheel.angle += 360;
            }

            AngleSets(cls.wheel__Hand__Pivots, _wheel.angle);

            if (_wheel.timer < _wheel.time) {
                Term_Timer(ref _wheel.timer, _wheel.time, false);
            }
            else {
                _wheel.speed -= TiMe(_wheel.decelerate);

                if (_wheel.speed <= 0) {
                    Wheel__End();

                    if (_wheel.is_Send) {
                        False(ref _wheel.is_Send);
                        mag.multi.passage.Penguin_Trap__Wheel__Angle(table_Game.position, _wheel.angle);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Stops any spin and snaps the hands to the given angle.
    /// </summary>
    void Wheel__Angle(float Angle) {
        Wheel__End();

        Set(ref _wheel.angle, Angle);

        AngleSets(cls.wheel__Hand__Pivots, _wheel.angle);
    }

    /// <summary>
    /// Public entry points for the prefab's input callbacks; each forwards to the matching private
    /// handler.
    /// </summary>
    public void Input__Button_Reset() {
        Button_Reset__Input();
    }

    public void Input__Ice_Cube__Began(int Id) {
        Ice_Cube__Input__Began(Id);
    }
    public void Input__Ice_Cube__Stationary(int Id) {
        Ice_Cube__Input__Stationary(Id);
    }

    public void Input__Wheel() {
        Wheel__Start();
    }

    /// <summary>
    /// Filters messages to this game at this table position; the check is delegated to table_Game.
    /// </summary>
    bool Term__Receive(Vector2 Position) {
        return table_Game.Term__Receive(_State.gameplay.penguin_Trap, Position);
    }
    /// <summary>
    /// Bounds check for cube ids that arrive from the network, against both the board array and the
    /// prefab's cube array.
    /// </summary>
    bool Term__Ice_Cube__Id(int Id) {
        return Id >= 0 && Id < ice_Cubes.Length && Id < cls.ice_Cubes.Length;
    }
    /// <summary>
    /// Answers a peer waiting in ready at this table with this table's state, board and wheel
    /// angle; a table that is itself still in ready does not answer. start is reported as stay, so
    /// the joiner skips the intro sequence.
    /// </summary>
    public void Receive__Ready__Request(string Sender, Vector2 Position) {
        if (Term__Receive__Ready__Request(Position)) {
            int State = 0;
            if (state == __state._id.start || state == __state._id.stay) {
                Set(ref State, __state._id.stay);
            }
            else if (state == __state._id.end) { 
                Set(ref State, __state._id.end);
            }

            mag.multi.passage.Penguin_Trap__Ready__Send(Sender, State, Ice_Cube__Data(), _wheel.angle);
        }
    }
    bool Term__Receive__Ready__Request(Vector2 Position) {
        if (Term__Receive(Position) && state != __state._id.ready) {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Accepted only while still in ready, so the first reply is applied and later ones are
    /// ignored. The reported state decides the rest: in stay the creature is shown and the reset
    /// button sits in standby; in any other state the creature is hidden and the button sits in
    /// confirm.
    /// </summary>
    public void Receive__Ready__Send(int State, string Ice_Cube_Data, float Wheel_Angle) {
        if (state == __state._id.ready) {
            Ice_Cube__Set(Ice_Cube_Data);

            Set(ref state, State);

            if (state == __state._id.stay) {
                Dinosaur__Enable(true);

                Button_Reset__Standby_Idle();
            }
            else {
                Dinosaur__Enable(false);

                Button_Reset__Confirm_Idle();
            }

            Wheel__Angle(Wheel_Angle);
        }
    }

    /// <summary>
    /// Applies the starter's board without rerolling. Only sprites need refreshing here, because
    /// State__Start_ hides every cube and the rise-in tweens position them.
    /// </summary>
    public void Receive__State__Start(Vector2 Position, string Ice_Cube_Data) {
        if (Term__Receive(Position)) {
            Ice_Cube__Set__Data(Ice_Cube_Data);

            Ice_Cube__Set__Sprite();

            State__Start_();

            Button_Reset__Standby_Idle();
        }
    }
    /// <summary>
    /// The end state comes only through this message; a received drop of the middle cube does not
    /// start it.
    /// </summary>
    public void Receive__State__End(Vector2 Position) {
        if (Term__Receive(Position)) {
            State__End();

            Button_Reset__Confirm_Idle();
        }
    }

    public void Receive__Ice_Cube__Input_Effect(Vector2 Position, int Id) {
        if (Term__Receive(Position) && Term__Ice_Cube__Id(Id)) {
            if (state == __state._id.stay || state == __state._id.end) {
                Vector2 Position_ = mag.ui.Positor(cls.ice_Cubes[Id].root, mag.ui.root);
                mag.ui.eff._Set(mag.ui.eff._id.input, Position_);

                mag.sound.Penguin_Trap__Ice_Cube_Hit();
            }
        }
    }
    /// <summary>
    /// Only lowers hp: a message with an equal or higher hp than the local value is ignored, so
    /// repeated or late messages cannot heal a cube.
    /// </summary>
    public void Receive__Ice_Cube__Hit(Vector2 Position, int Id, float Hp, float Angle) {
        if (Term__Receive(Position) && Term__Ice_Cube__Id(Id)) {
            if (state == __state._id.stay || state == __state._id.end) {
                if (ice_Cubes[Id].exist && ice_Cubes[Id].hp > Hp) {
                    Set(ref ice_Cubes[Id].hp, Hp);
                    Set(ref ice_Cubes[Id].angle, Angle);

                    Ice_Cube__Hit__Set__Hit(Id);
                }
            }
        }
    }
    /// <summary>
    /// Ignored for cubes already gone, so a cube that was dropped both locally and by message is
    /// animated once.
    /// </summary>
    public void Receive__Ice_Cube__Drop(Vector2 Position, int Id, float Angle) {
        if (Term__Receive(Position) && Term__Ice_Cube__Id(Id)) {
            if (state == __state._id.stay || state == __state._id.end) {
                if (ice_Cubes[Id].exist) {
                    Set(ref ice_Cubes[Id].angle, Angle);

                    Ice_Cube__Hit__Set__Drop(Id);
                }
            }
        }
    }

    /// <summary>
    /// Runs the same spin locally but clears is_Send, so only the initiating client broadcasts the
    /// final angle.
    /// </summary>
    public void Receive__Wheel__Rotate(Vector2 Position, float Time_, float Speed) {
        if (Term__Receive(Position)) {
            Wheel__Start_(Time_, Speed);

            False(ref _wheel.is_Send);

            mag.ui.eff._Set(mag.ui.eff._id.input, mag.ui.Positor(cls.wheel__Input__Pivot, mag.ui.root));
        }
    }
    /// <summary>
    /// Snaps to the sender's final angle. is_Send is cleared so this client does not broadcast an
    /// angle of its own.
    /// </summary>
    public void Receive__Wheel__Angle(Vector2 Position, float Angle) {
        if (Term__Receive(Position)) {
            Wheel__Angle(Angle);

            False(ref _wheel.is_Send);
        }        
    }
}
