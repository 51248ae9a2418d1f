/*
 * Runs looping frame animations for tile sprites. Init must run once before anything else: it
 * gives each animated kind an index, sizes the types array to match, copies each kind's step
 * range, frame time and draw depth into it, then drops most of the per-kind configuration objects.
 * Check is called per tile. It sorts the tile into a kind by id and toggle state, records the
 * tile's position and raises sound flags. _Update then advances every active kind's step on its
 * timer and redraws every recorded position through ts. Clear empties the recorded positions so a
 * new round of Check calls can rebuild them.
 */
using System.Collections.Generic;
using UnityEngine;
public class Tile_Sprite__Animation : MyBehaviour {
    /// <summary>
    /// Supplies the conveyor speeds used for frame times, plus the sound calls and sound ids used
    /// in Check and Update__Sound.
    /// </summary>
    public Manager mag;
    /// <summary>
    /// Redraws each recorded position in _Update and supplies the Term__ tests that classify tile
    /// ids in Check.
    /// </summary>
    public Tile_Sprite__Manager ts;
    /// <summary>
    /// Runtime state per animated kind, indexed by the values held in _id. It is null until Init,
    /// and Check, Add, _Update and Clear all index into it.
    /// </summary>
    public Types[] types;
    [System.NonSerialized]float timer = 0;
    const float time = 0.01f;
    /// <summary>
    /// Holds the index of each kind's entry in types. Every field is 0 until Init__Id assigns it.
    /// </summary>
    public _Id _id = new _Id();
    /// <summary>
    /// Per-kind settings read once by Init__Animation. Init__Clear nulls most of them afterwards.
    /// Flower and hemp_Scatter must stay set because Update__Time reads them on every step change.
    /// </summary>
    public Water water = new Water();
    public Lava lava = new Lava();
    public Fire fire = new Fire();
    public Flower flower = new Flower();
    public Seagrass seagrass = new Seagrass();
    public Conveyor conveyor = new Conveyor();
    public Clock_Pendulum clock_Pendulum = new Clock_Pendulum();
    public Cup_Hot cup_Hot = new Cup_Hot();
    public Portal_Door portal_Door = new Portal_Door();
    public Fan fan = new Fan();
    public Washer washer = new Washer();
    public Inertia_Ball inertia_Ball = new Inertia_Ball();
    public Gear gear = new Gear();
    public Wheel wheel = new Wheel();
    public Traffic_Lights traffic_Lights = new Traffic_Lights();
    public Hemp_Scatter hemp_Scatter = new Hemp_Scatter();
    public Maneki_Neko maneki_Neko = new Maneki_Neko();
    public Lantern lantern = new Lantern();
    public Sand_Clock sand_Clock = new Sand_Clock();
    public Barber_Roller barber_Roller = new Barber_Roller();
    public Pinwheel pinwheel = new Pinwheel();
    /// <summary>
    /// Order matters: Init__Id sizes types, Init__Animation fills it from the settings objects, and
    /// Init__Clear must come last because it nulls settings that Init__Animation reads.
    /// </summary>
    public void Init() {
        Init__Id();
        Init__Animation();
        Init__Clear();
    }
    void Init__Id() {
        // b is threaded through every Order call to hand out the indices.
        int b = -1;
        Order(ref b, ref _id.water);
        Order(ref b, ref _id.lava);
        Order(ref b, ref _id.fire);
        Order(ref b, ref _id.flower);
        Order(ref b, ref _id.seagrass);
        Order(ref b, ref _id.clock_Pendulum);
        // The fan gets two separate kinds, turn and blade, so its two parts can run at different
        // step ranges and frame times.
        Order(ref b, ref _id.fan.turn);
        Order(ref b, ref _id.fan.blade);
        Order(ref b, ref _id.cup_Hot);
        Order(ref b, ref _id.pinwheel);
        Order(ref b, ref _id.traffic_Lights);
        Order(ref b, ref _id.washer);
        Order(ref b, ref _id.inertia_Ball);
        Order(ref b, ref _id.gear);
        Order(ref b, ref _id.conveyor.a);
        Order(ref b, ref _id.conveyor.b);
        Order(ref b, ref _id.wheel);
        Order(ref b, ref _id.hemp_Scatter);
        Order(ref b, ref _id.maneki_Neko);
        Order(ref b, ref _id.lantern);
        Order(ref b, ref _id.sand_Clock);
        Order(ref b, ref _id.barber_Roller);
        Order(ref b, ref _id.portal_Door);
        // The array is sized one past the final value of b. Every index that Order stored must
        // fall below that length, or Init__Animation_ and Add will index out of range.
        b++;
        types = new Types[b];
    }
    void Init__Animation() {
        // Each entry must be allocated before Init__Animation_ writes its fields, otherwise those
        // writes hit null.
        for (int i = 0; i < types.Length; i++) {
            types[i] = new Types();
        }
        // Every kind takes its draw depth from one representative tile. All positions of that kind
        // are later redrawn at this single depth, whatever their own tile id was.
        Init__Animation_(_id.water, water.step_Standard, water.step_Min, water.step_Max, water.time, _Tile.tiles[_Tile.id.nature.element.water.blue_A].depth);
        Init__Animation_(_id.lava, lava.step_Standard, lava.step_Min, lava.step_Max, lava.time, _Tile.tiles[_Tile.id.nature.element.lava].depth);
        Init__Animation_(_id.fire, fire.step_Standard, fire.step_Min, fire.step_Max, fire.time, _Tile.tiles[_Tile.id.nature.element.fire.orange.small].depth);
        // Flower starts with time_1, and Update__Time switches it between time_1 and time_2 once
        // the animation is running.
        Init__Animation_(_id.flower, flower.step_Standard, flower.step_Min, flower.step_Max, flower.time_1, _Tile.tiles[_Tile.id.nature._object.flower.single.yellow].depth);
        Init__Animation_(_id.seagrass, seagrass.step_Standard, seagrass.step_Min, seagrass.step_Max, seagrass.time, _Tile.tiles[_Tile.id.nature._object.sea.seagrass.green].depth);
        Init__Animation_(_id.clock_Pendulum, clock_Pendulum.step_Standard, clock_Pendulum.step_Min, clock_Pendulum.step_Max, clock_Pendulum.time, _Tile.tiles[_Tile.id.home._object.clock.old.hang.brown_B_Light].depth);
        // Both fan kinds read depth from the same grey small dynamic stand fan tile, so turn and
        // blade redraw on the same layer.
        Init__Animation_(_id.fan.turn, fan.turn.step_Standard, fan.turn.step_Min, fan.turn.step_Max, fan.turn.time, _Tile.tiles[_Tile.id.home._object.fan.stand_Dynamic_Small.grey].depth);
        Init__Animation_(_id.fan.blade, fan.blade.step_Standard, fan.blade.step_Min, fan.blade.step_Max, fan.blade.time, _Tile.tiles[_Tile.id.home._object.fan.stand_Dynamic_Small.grey].depth);
        Init__Animation_(_id.washer, washer.step_Standard, washer.step_Min, washer.step_Max, washer.time, _Tile.tiles[_Tile.id.home.toilet.washer.white].depth);
        Init__Animation_(_id.inertia_Ball, inertia_Ball.step_Standard, inertia_Ball.step_Min, inertia_Ball.step_Max, inertia_Ball.time, _Tile.tiles[_Tile.id.school.inertia_Ball.brown_B_Light].depth);
        Init__Animation_(_id.cup_Hot, cup_Hot.step_Standard, cup_Hot.step_Min, cup_Hot.step_Max, cup_Hot.time, _Tile.tiles[_Tile.id.drink.hide.cup.mug.white.hot_Left].depth);
        Init__Animation_(_id.pinwheel, pinwheel.step_Standard, pinwheel.step_Min, pinwheel.step_Max, pinwheel.time, _Tile.tiles[_Tile.id.park.pinwheel.color].depth);
        Init__Animation_(_id.traffic_Lights, traffic_Lights.step_Standard, traffic_Lights.step_Min, traffic_Lights.step_Max, traffic_Lights.time, _Tile.tiles[_Tile.id.street.traffic_Lights].depth);
        Init__Animation_(_id.gear, gear.step_Standard, gear.step_Min, gear.step_Max, gear.time, _Tile.tiles[_Tile.id.factory.gear.small.grey.light].depth);
        // Conveyor frame time is the reciprocal of the physics belt speed. For example, a speed of
        // 4 gives 0.25, so faster belts advance frames sooner.
        Init__Animation_(_id.conveyor.a, conveyor.step_Standard, conveyor.step_Min, conveyor.step_Max, 1f / mag.physics._interact.conveyor.speeds.a, _Tile.tiles[_Tile.id.factory.conveyor.a.left].depth);
        Init__Animation_(_id.conveyor.b, conveyor.step_Standard, conveyor.step_Min, conveyor.step_Max, 1f / mag.physics._interact.conveyor.speeds.b, _Tile.tiles[_Tile.id.factory.conveyor.b.left].depth);
        Init__Animation_(_id.wheel, wheel.step_Standard, wheel.step_Min, wheel.step_Max, wheel.time, _Tile.tiles[_Tile.id.factory.wheel.small].depth);
        // Hemp scatter starts with time_1, and Update__Time lengthens it to time_2 on particular
        // steps.
        Init__Animation_(_id.hemp_Scatter, hemp_Scatter.step_Standard, hemp_Scatter.step_Min, hemp_Scatter.step_Max, hemp_Scatter.time_1, _Tile.tiles[_Tile.id.japanese.frame.jinja.hemp_Scatter].depth);
        Init__Animation_(_id.maneki_Neko, maneki_Neko.step_Standard, maneki_Neko.step_Min, maneki_Neko.step_Max, maneki_Neko.time, _Tile.tiles[_Tile.id.japanese._object.maneki_Neko.white].depth);
        Init__Animation_(_id.lantern, lantern.step_Standard, lantern.step_Min, lantern.step_Max, lantern.time, _Tile.tiles[_Tile.id.japanese._object.lantern.standard.red].depth);
        Init__Animation_(_id.sand_Clock, sand_Clock.step_Standard, sand_Clock.step_Min, sand_Clock.step_Max, sand_Clock.time, _Tile.tiles[_Tile.id.other.sand_Clock.orange_B].depth);
        Init__Animation_(_id.barber_Roller, barber_Roller.step_Standard, barber_Roller.step_Min, barber_Roller.step_Max, barber_Roller.time, _Tile.tiles[_Tile.id.other.hide.barber_Roller.left].depth);
        Init__Animation_(_id.portal_Door, portal_Door.step_Standard, portal_Door.step_Min, portal_Door.step_Max, portal_Door.time, _Tile.tiles[_Tile.id.special.portal_Door.blue].depth);
    }
    /// <summary>
    /// Copies one kind's starting step, step range, frame time and depth into types[Id]. Id must be
    /// an index handed out by Init__Id.
    /// </summary>
    void Init__Animation_(int Id, int Step, int Step_Min, int Step_Max, float Time_, int Depth) {
        Set(ref types[Id].step, Step);
        Set(ref types[Id].step_Min, Step_Min);
        Set(ref types[Id].step_Max, Step_Max);
        Set(ref types[Id].time, Time_);
        Set(ref types[Id].depth, Depth);
    }
    /// <summary>
    /// Frees the settings objects that are no longer needed once their values are copied into
    /// types. Anything still read after Init (flower, hemp_Scatter and mag-derived values) must not
    /// be added here.
    /// </summary>
    void Init__Clear() {
        seagrass = null;
        clock_Pendulum = null;
        cup_Hot = null;
        fire = null;
        portal_Door = null;
        fan = null;
        washer = null;
        inertia_Ball = null;
        gear = null;
        wheel = null;
        maneki_Neko = null;
        sand_Clock = null;
        traffic_Lights = null;
        pinwheel = null;
    }
    /// <summary>
    /// One animated kind: whether any tile uses it this round, where those tiles are, and the
    /// shared step and timer that move them all in lockstep.
    /// </summary>
    public class Types {
        public bool active;
        /// <summary>
        /// Layer index passed to ts._Set. It is shared by every position of the kind.
        /// </summary>
        public int depth;
        public int step;
        public int step_Min;
        public int step_Max;
        /// <summary>
        /// Accumulator advanced by Term_Timer_Step_Loop together with step. It survives Clear, so a
        /// kind resumes its phase when tiles reappear.
        /// </summary>
        public float timer;
        public float time;
        /// <summary>
        /// Filled by Add during Check and emptied by Clear. Duplicates are not filtered, so the
        /// same tile recorded twice is redrawn twice per step.
        /// </summary>
        public List<Position> position = new List<Position>();
        public class Position {
            public int x;
            public int y;
            public int i;
            public int j;
        }
    }
    /// <summary>
    /// The nested Conveyor and Fan classes give those objects two indices each, one per animated
    /// part.
    /// </summary>
    public class _Id {
        public int water;
        public int lava;
        public int flower;
        public int seagrass;
        public int clock_Pendulum;
        public int cup_Hot;
        public int fire;
        public int portal_Door;
        public int washer;
        public int inertia_Ball;
        public int gear;
        public int wheel;
        public int traffic_Lights;
        public int maneki_Neko;
        public int hemp_Scatter;
        public int lantern;
        public int sand_Clock;
        public int barber_Roller;
        public int pinwheel;
        public Conveyor conveyor = new Conveyor();
        public class Conveyor {
            public int a;
            public int b;
        }
        public Fan fan = new Fan();
        public class Fan {
            public int blade;
            public int turn;
        }
    }
    #region Classes.
    /// <summary>
    /// In each settings class, step_Standard is the starting step, step_Min and step_Max are the
    /// range arguments passed to Term_Timer_Step_Loop, and time is the frame duration.
    /// </summary>
    public class Water {
        public readonly int step_Standard = 1;
        public readonly int step_Min = 1;
        public readonly int step_Max = 16;
        public readonly float time = 0.5f;
    }
    public class Lava {
        public readonly int step_Standard = 1;
        public readonly int step_Min = 1;
        public readonly int step_Max = 4;
        public readonly float time = 0.1f;
    }
    public class Fire {
        public readonly int step_Standard = 1;
        public readonly int step_Min = 1;
        public readonly int step_Max = 2;
        public readonly float time = 0.075f;
    }
    public class Flower {
        public readonly int step_Standard = 1;
        public readonly int step_Min = 1;
        public readonly int step_Max = 4;
        public readonly float time_1 = 0.2f;
        /// <summary>
        /// The longer hold used by Update__Time on steps other than 1 and 3.
        /// </summary>
        public readonly float time_2 = 0.8f;
    }
    public class Seagrass {
        public readonly int step_Standard = 1;
        public readonly int step_Min = 1;
        public readonly int step_Max = 4;
        public readonly float time = 0.2f;
    }
    /// <summary>
    /// It has no time field because Init__Animation derives the conveyor frame time from the
    /// physics belt speeds.
    /// </summary>
    public class Conveyor {
        public readonly int step_Standard = 1;
        public readonly int step_Min = 1;
        public readonly int step_Max = 8;
    }
    public class Clock_Pendulum {
        public readonly int step_Standard = 1;
        public readonly int step_Min = 1;
        public readonly int step_Max = 6;
        public readonly float time = 0.2f;
    }
    public class Cup_Hot {
        public readonly int step_Standard = 1;
        public readonly int step_Min = 1;
        public readonly int step_Max = 4;
        public readonly float time = 0.15f;
    }
    public class Portal_Door {
        public readonly int step_Standard = 1;
        public readonly int step_Min = 1;
        public readonly int step_Max = 3;
        public readonly float time = 0.1f;
    }
    public class Fan {
        public Turn turn = new Turn();
        public class Turn {
            /// <summary>
            /// Turn starts at step 2 rather than the usual 1.
            /// </summary>
            public readonly int step_Standard = 2;
            public readonly int step_Min = 1;
            public readonly int step_Max = 12;
            public readonly float time = 0.6f;
        }
        public Blade blade = new Blade();
        public class Blade {
            public readonly int step_Standard = 1;
            public readonly int step_Min = 1;
            public readonly int step_Max = 3;
            /// <summary>
            /// Blade, Gear and Wheel share the single time_Interval_Action value as their frame
            /// time.
            /// </summary>
            public readonly float time = time_Interval_Action;
        }
    }
    public class Washer {
        public readonly int step_Standard = 1;
        public readonly int step_Min = 1;
        public readonly int step_Max = 4;
        public readonly float time = 0.075f;
    }
    public class Inertia_Ball {
        public readonly int step_Standard = 1;
        public readonly int step_Min = 1;
        public readonly int step_Max = 6;
        public readonly float time = 0.1f;
    }
    public class Gear {
        public readonly int step_Standard = 1;
        public readonly int step_Min = 1;
        public readonly int step_Max = 4;
        public readonly float time = time_Interval_Action;
    }
    public class Wheel {
        public readonly int step_Standard = 1;
        public readonly int step_Min = 1;
        public readonly int step_Max = 2;
        public readonly float time = time_Interval_Action;
    }
    public class Traffic_Lights {
        public readonly int step_Standard = 1;
        public readonly int step_Min = 1;
        public readonly int step_Max = 4;
        public readonly float time = 0.1f;
    }
    public class Hemp_Scatter {
        public readonly int step_Standard = 1;
        public readonly int step_Min = 1;
        public readonly int step_Max = 8;
        public readonly float time_1 = 0.2f;
        /// <summary>
        /// The longer hold that Update__Time applies on steps 3 and 7.
        /// </summary>
        public readonly float time_2 = 0.4f;
    }
    public class Maneki_Neko {
        public readonly int step_Standard = 1;
        public readonly int step_Min = 1;
        public readonly int step_Max = 6;
        public readonly float time = 0.2f;
    }
    public class Lantern {
        public readonly int step_Standard = 1;
        public readonly int step_Min = 1;
        public readonly int step_Max = 20;
        public readonly float time = 0.1f;
    }
    public class Sand_Clock {
        public readonly int step_Standard = 1;
        public readonly int step_Min = 1;
        public readonly int step_Max = 3;
        public readonly float time = 0.1f;
    }
    public class Barber_Roller {
        public readonly int step_Standard = 1;
        public readonly int step_Min = 1;
        public readonly int step_Max = 16;
        public readonly float time = 0.025f;
    }
    public class Pinwheel {
        public readonly int step_Standard = 1;
        public readonly int step_Min = 1;
        public readonly int step_Max = 12;
        public readonly float time = 0.025f;
    }
    #endregion
    /// <summary>
    /// Called per frame with the tile grid. Kinds with no recorded tiles are skipped by the active
    /// flag.
    /// </summary>
    public void _Update(Tile__Manager.Tile[,,] Tiles) {
        for (int i = 0; i < types.Length; i++) {
            if (types[i].active) {
                // The redraw and follow-up work below run only when this call reports that the
                // kind moved to a new step. Frames in between only advance the timer.
                if (Term_Timer_Step_Loop(ref types[i].step, types[i].step_Min, types[i].step_Max, ref types[i].timer, types[i].time, true)) {
                    for (int j = 0; j < types[i].position.Count; j++) {
                        // The last argument is passed as true for every position, so every tile of
                        // the kind is redrawn with the kind's current step state.
                        ts._Set(Tiles, types[i].depth, types[i].position[j].x, types[i].position[j].y, types[i].position[j].i, types[i].position[j].j, true);
                    }
                    // Runs after the step advanced, so the time chosen here governs how long the
                    // new step is held.
                    Update__Time(i);
                    Update__Sound(i);
                }
            }
        }
    }
    void Update__Time(int Id) {
        // Example: on steps 1 and 3 the flower holds for 0.2, and on steps 2 and 4 for 0.8. This
        // gives two short frames followed by two long ones across the range 1 to 4.
        if (Id == _id.flower) {
            if (types[Id].step == 1 || types[Id].step == 3) {
                Set(ref types[Id].time, flower.time_1);
            }
            else {
                Set(ref types[Id].time, flower.time_2);
            }
        }
        else if (Id == _id.hemp_Scatter) {
            // Example: across steps 1 to 8, steps 3 and 7 hold for 0.4 and the other six hold for
            // 0.2.
            if (types[Id].step == 3 || types[Id].step == 7) {
                Set(ref types[Id].time, hemp_Scatter.time_2);
            }
            else {
                Set(ref types[Id].time, hemp_Scatter.time_1);
            }
        }
    }
    void Update__Sound(int Id) {
        if (Id == _id.inertia_Ball) {
            // Out of the 6 steps, the sound plays only on steps 1 and 5, twice per loop.
            if (types[Id].step == 1 || types[Id].step == 5) {
                mag.sound.Inertia_Ball();
            }
        }
    }
    /// <summary>
    /// Only activity and positions are reset; step, timer and time keep their values. Check must be
    /// called again for every tile before the next _Update will animate anything.
    /// </summary>
    public void Clear() {
        for (int i = 0; i < types.Length; i++) {
            False(ref types[i].active);
            types[i].position.Clear();
        }
    }
    /// <summary>
    /// Classifies one tile by Id and by the toggle state stored at the tile's own depth layer. It
    /// records the tile's position in the matching kind and sets entries of Is_Sound to true. Flags
    /// are only set and never cleared here, so the caller must reset the array between passes.
    /// </summary>
    public void Check(Tile__Manager.Tile[,,] Tiles, int Id, int X, int Y, int I, int J, ref bool[] Is_Sound) {
        // The depth comes from the tile definition for Id, not from the kind's depth, so the
        // toggle state is read from the layer this tile actually occupies.
        int Depth = _Tile.tiles[Id].depth;
        int state = Tiles[X, Y, Depth].toggle.state;
        // This is an else-if chain, so the first matching test wins. A tile that satisfies two
        // tests joins only the earlier kind, and moving branches changes which kind it animates
        // with.
        if (ts._nature_Element.Term__Water(Id)) {
            Add(X, Y, I, J, _id.water);
        }
        else if (ts._nature_Element.Term__Lava(Id)) {
            Add(X, Y, I, J, _id.lava);
        }
        else if (ts._workshop.Term__Light_Fire(Id) || ts._food.Term__Cake__Birthday(Id) || ts._nature_Element.Term__Fire(Id) || ts._village.Term__Campfire(Id) || ts._village.Term__Torch__Fire(Id)) {
            Add(X, Y, I, J, _id.fire);
            // Only the middle and large campfires raise the fire sound; smaller fire tiles animate
            // silently.
            if (ts._village.Term__Campfire__Middle(Id) || ts._village.Term__Campfire__Large(Id)) {
                True(ref Is_Sound[mag.graphic.__sound._id.fire]);
            }
        }
        else if (ts._japanese_Frame.Term__Stone_Light(Id)) {
            // Stone lights reuse the fire kind, but only while their toggle state equals on.
            Toggle_On__Add(state, X, Y, I, J, _id.fire);
        }
        else if (ts._nature_Object.Term__Flower__Animation(Id) || ts._nature_Object.Term__Feces__Combine__Flower(Id) || ts._home_Garden.Term__Potting__Flower__Single(Id) || ts._drink.Term__Combine__Flower__Type__Single(Id)) {
            Add(X, Y, I, J, _id.flower);
        }
        else if (Id == _Tile.id.nature._object.sea.seagrass.green) {
            Toggle_On__Add(state, X, Y, I, J, _id.seagrass);
        }
        else if (ts._home_Object.Term__Clock__Old(Id)) {
            Toggle_On__Add__Sound(ref Is_Sound, state, X, Y, I, J, _id.clock_Pendulum, mag.graphic.__sound._id.clock_Pendulum);
        }
        else if (ts._home_Object.Term__Fan__Stand__Dynamic__Small(Id)) {
            // Turn is added only when the state is exactly 2, while blade is added for states
            // accepted by Inside_Equal(state, 1, 2), so a fan can spin its blade without turning.
            Toggle_Step__Add(state, 2, X, Y, I, J, _id.fan.turn);
            if (MyExtension.Inside_Equal(state, 1, 2)) {
                Add(X, Y, I, J, _id.fan.blade);
            }
        }
        else if (ts._home_Toilet.Term__Washer(Id)) {
            Toggle_Step__Add__Sound(ref Is_Sound, state, 1, X, Y, I, J, _id.washer, mag.graphic.__sound._id.washer);
        }
        else if (ts._school.Term__Inertia_Ball(Id)) {
            // Inertia ball animates only at state 1. Its sound comes from Update__Sound on
            // particular steps rather than from a flag here.
            Toggle_Step__Add(state, 1, X, Y, I, J, _id.inertia_Ball);
        }
        else if (ts._drink.Term__Cup__Hot(Id) || ts._japanese_Object.Term__Flag_Carp(Id)) {
            Add(X, Y, I, J, _id.cup_Hot);
        }
        else if (ts._park.Term__Pinwheel(Id)) {
            Toggle_On__Add(state, X, Y, I, J, _id.pinwheel);
        }
        else if (ts._street.Term__Traffic_Lights(Id)) {
            // Traffic lights animate only when the toggle state is exactly 4.
            Toggle_Step__Add(state, 4, X, Y, I, J, _id.traffic_Lights);
        }
        else if (ts._factory.Term__Gear__Small(Id) || ts._factory.Term__Wheel__Tank(Id)) {
            // Small gears and tank wheels join the gear kind and raise the gear sound for the
            // state range 1 to 2.
            if (MyExtension.Inside_Equal(state, 1, 2)) {
                Add(X, Y, I, J, _id.gear);
                True(ref Is_Sound[mag.graphic.__sound._id.gear]);
            }
        }
        else if (ts._home_Kitchen.Term__Cooker(Id)) {
            // The cooker joins the gear animation here, but its sound comes from the second chain
            // below.
            if (MyExtension.Inside_Equal(state, 1, 2)) {
                Add(X, Y, I, J, _id.gear);
            }
        }
        else if (ts._home_Object.Term__Air_Condition__Outside(Id) || ts._home_Toilet.Term__Fan_Exhaust(Id) || ts._school.Term__Fan_Ceiling(Id) || ts._digital.Term__Disc(Id)) {
            // These machines all reuse the gear kind only when on, so they all step together with
            // gears.
            Toggle_On__Add(state, X, Y, I, J, _id.gear);
        }
        else if (ts._factory.Term__Conveyor__A(Id)) {
            // Both conveyor kinds and the wheel raise the gear sound rather than their own.
            Toggle_On__Add__Sound(ref Is_Sound, state, X, Y, I, J, _id.conveyor.a, mag.graphic.__sound._id.gear);
        }
        else if (ts._factory.Term__Conveyor__B(Id)) {
            Toggle_On__Add__Sound(ref Is_Sound, state, X, Y, I, J, _id.conveyor.b, mag.graphic.__sound._id.gear);
        }
        else if (ts._factory.Term__Wheel(Id)) {
            Toggle_On__Add__Sound(ref Is_Sound, state, X, Y, I, J, _id.wheel, mag.graphic.__sound._id.gear);
        }
        else if (ts._japanese_Frame.Term__Jinja__Hemp_Scatter(Id)) {
            Toggle_On__Add(state, X, Y, I, J, _id.hemp_Scatter);
        }
        else if (ts._japanese_Object.Term__Maneki_Neko__Standard(Id)) {
            // Uses >= on, so any toggle state from on upward animates, not just on itself.
            Toggle_Bigger_Than_On__Add(state, X, Y, I, J, _id.maneki_Neko);
        }
        else if (ts._japanese_Object.Term__Lantern__Standard(Id)) {
            Toggle_Bigger_Than_On__Add(state, X, Y, I, J, _id.lantern);
        }
        else if (ts._other.Term__Sand_Clock(Id)) {
            Add(X, Y, I, J, _id.sand_Clock);
        }
        else if (ts._other.Term__Barber_Roller(Id)) {
            Toggle_Bigger_Than_On__Add(state, X, Y, I, J, _id.barber_Roller);
        }
        else if (ts._special.Term_Portal_Door(Id)) {
            Add(X, Y, I, J, _id.portal_Door);
        }
        // A separate chain that always runs after the first. A cooker, microwave or fan can raise
        // its sound here whether or not it was added to an animation above.
        if (ts._home_Kitchen.Term__Cooker(Id)) {
            Toggle_On__Sound(ref Is_Sound, state, mag.graphic.__sound._id.cooker);
        } else if (ts._home_Kitchen.Term__Microwave_Oven(Id)) {
            Toggle_On__Sound(ref Is_Sound, state, mag.graphic.__sound._id.microwave);
        }else if (ts._home_Object.Term__Fan__Stand__Dynamic__Small(Id) || ts._school.Term__Fan_Ceiling(Id)) {
            Toggle_On__Sound(ref Is_Sound, state, mag.graphic.__sound._id.fan);
        } else if (ts._home_Object.Term__Air_Condition__Outside(Id) || ts._home_Toilet.Term__Fan_Exhaust(Id)) {
            Toggle_On__Sound(ref Is_Sound, state, mag.graphic.__sound._id.exhaust_Fan);
        }
    }
    /// <summary>
    /// Adds the tile only when its toggle state equals on exactly.
    /// </summary>
    void Toggle_On__Add(int Toggle_State, int X, int Y, int I, int J, int Type) {
        if (Toggle_State == on) {
            Add(X, Y, I, J, Type);
        }
    }
    /// <summary>
    /// Adds the tile for on and any higher toggle state.
    /// </summary>
    void Toggle_Bigger_Than_On__Add(int Toggle_State, int X, int Y, int I, int J, int Type) {
        if (Toggle_State >= on) {
            Add(X, Y, I, J, Type);
        }
    }
    /// <summary>
    /// Adds the tile only when its toggle state equals the given Step.
    /// </summary>
    void Toggle_Step__Add(int Toggle_State, int Step, int X, int Y, int I, int J, int Type) {
        if (Toggle_State == Step) {
            Add(X, Y, I, J, Type);
        }
    }
    /// <summary>
    /// Sets the sound flag only for the on state, without recording any position.
    /// </summary>
    void Toggle_On__Sound(ref bool[] Is_Sound, int Toggle_State, int Sound) {
        if (Toggle_State == on) {
            True(ref Is_Sound[Sound]);
        }
    }
    /// <summary>
    /// Records the tile and raises the sound flag together, both only when the state equals on.
    /// </summary>
    void Toggle_On__Add__Sound(ref bool[] Is_Sound, int Toggle_State, int X, int Y, int I, int J, int Type, int Sound) {
        if (Toggle_State == on) {
            Add(X, Y, I, J, Type);
            True(ref Is_Sound[Sound]);
        }
    }
    /// <summary>
    /// Records the tile and raises the sound flag together, both only when the state equals the
    /// given Step.
    /// </summary>
    void Toggle_Step__Add__Sound(ref bool[] Is_Sound, int Toggle_State, int Step, int X, int Y, int I, int J, int Type, int Sound) {
        if (Toggle_State == Step) {
            Add(X, Y, I, J, Type);
            True(ref Is_Sound[Sound]);
        }
    }
    /// <summary>
    /// Appends a new position, fills it with the tile's coordinates and marks the kind active so
    /// that _Update will process it. Type must be an index from _id, within the types array.
    /// </summary>
    void Add(int X, int Y, int I, int J, int Type) {
        types[Type].position.Add(new Types.Position());
        int a = Last(types[Type].position.Count);
        Set(ref types[Type].position[a].x, X);
        Set(ref types[Type].position[a].y, Y);
        Set(ref types[Type].position[a].i, I);
        Set(ref types[Type].position[a].j, J);
        True(ref types[Type].active);
    }
}
