/*
 * Loads the placement table for handheld props, where each CSV row gives a position, angle and
 * scale for every pose slot of one prop. Init first assigns prop ids and pose indexes by passing
 * one counter by reference through a sequence of Order calls. It then builds the column map, reads
 * the file into db.db, allocates one entry per prop and starts progress with the prop count.
 * Progress is then called repeatedly, and each call turns up to a frame's budget of rows into
 * handheld_State_Pluss through Progress_.
 */
using UnityEngine;
using static _Dressing;

public class Init__Db__Dressing__Handheld__State__Plus : MyBehaviour
{
    /// <summary>
    /// Supplies the raw table in db.db, the file path and headline, and the progress counter that
    /// Progress reads.
    /// </summary>
    public Init__Database db;

    /// <summary>
    /// Column indexes filled once by Column_ and then reused by Progress_ for every row.
    /// </summary>
    _Column _column = new _Column ();

    public void Init ()
    {
        // Id_ must run before the allocation below, because the prop count it sets in
        // _id._handheld.state.plus.number sizes that array.
        Id_ ();
        State__Id ();
        State__States ();

        Column_ ();
        // After this call, each db.db row is indexed by the column positions stored in _column.
        _Database.Read (ref db.db, db._path.dressing._handheld.state__Plus, db._headline.dressing._handheld.state__Plus, _Database._split.csv);

        // There is one entry per prop id, so row Id of db.db and handheld_State_Pluss [Id]
        // describe the same prop, and the file's rows must follow the id order set in Id_.
        handheld_State_Pluss = new Types._Handheld.State [_id._handheld.state.plus.number];
        for (int i = 0; i < handheld_State_Pluss.Length; i++)
        {
            handheld_State_Pluss [i] = new Types._Handheld.State ();
        }

        // Progress starts only after every entry exists, because Progress_ writes into them by row
        // index.
        db.Progress__Start (_id._handheld.state.plus.number);
    }

    void Id_ ()
    {
        // One counter runs through all the calls, so each prop's id follows from its position in
        // this list, and inserting a prop shifts every later id and the row it reads. The final
        // call sets number, which the rest of the class uses as the prop count.
        int i = negative;
        Order (ref i, ref _id._handheld.state.plus.empty);
        Order (ref i, ref _id._handheld.state.plus.flower.single);
        Order (ref i, ref _id._handheld.state.plus.flower.step);
        Order (ref i, ref _id._handheld.state.plus.rose);
        Order (ref i, ref _id._handheld.state.plus.cup.mug);
        Order (ref i, ref _id._handheld.state.plus.cup.tea);
        Order (ref i, ref _id._handheld.state.plus.cup.eastern);
        Order (ref i, ref _id._handheld.state.plus.cup.glass_Long);
        Order (ref i, ref _id._handheld.state.plus.cup.beer);
        Order (ref i, ref _id._handheld.state.plus.cup.glass_Wine);
        Order (ref i, ref _id._handheld.state.plus.carton_Rectangle);
        Order (ref i, ref _id._handheld.state.plus.bottle_Wine);
        Order (ref i, ref _id._handheld.state.plus.tissue);
        Order (ref i, ref _id._handheld.state.plus.umberlla.close);
        Order (ref i, ref _id._handheld.state.plus.umberlla.open);
        Order (ref i, ref _id._handheld.state.plus.broom);
        Order (ref i, ref _id._handheld.state.plus.watering_Can);
        Order (ref i, ref _id._handheld.state.plus.bottle_Bubble);
        Order (ref i, ref _id._handheld.state.plus.whistle);
        Order (ref i, ref _id._handheld.state.plus.trumpet);
        Order (ref i, ref _id._handheld.state.plus.light_Saber);
        Order (ref i, ref _id._handheld.state.plus.laser_Gun);
        Order (ref i, ref _id._handheld.state.plus.japanese_Reign_Title);
        Order (ref i, ref _id._handheld.state.plus.number);
    }

    /// <summary>
    /// Numbers every pose across all props into one shared index range. The column layout and each
    /// prop's states array are sized by the fixed _handheld.__state.plus.number instead, the most poses
    /// one prop has.
    /// </summary>
    void State__Id ()
    {
        int i = negative;
        Order (ref i, ref _handheld.__state.plus._id.give.squat_Kneel_Ready);
        State__Smell_Flower (ref i, ref _handheld.__state.plus._id.smell_Flower);
        State__Drink (ref i, ref _handheld.__state.plus._id.drink);
        State__Tissue (ref i, ref _handheld.__state.plus._id.tissue);
        State__Umberlla (ref i, ref _handheld.__state.plus._id.umberlla);
        State__Broom (ref i, ref _handheld.__state.plus._id.broom);
        Order (ref i, ref _handheld.__state.plus._id.watering_Can);
        Order (ref i, ref _handheld.__state.plus._id.bottle_Bubble.blow_Bubble.side_Ready);
        State__Whistle (ref i, ref _handheld.__state.plus._id.whistle);
        Order (ref i, ref _handheld.__state.plus._id.trumpet);
        State__Slash (ref i, ref _handheld.__state.plus._id.slash);
        Order (ref i, ref _handheld.__state.plus._id.gun_Shoot);
        State__Japanese_Reign_Title (ref i, ref _handheld.__state.plus._id.japanese_Reign_Title);
    }

    void State__States ()
    {
        // Unlike State__Id, each prop method below starts its own counter from negative, so a
        // prop's poses are numbered within that prop only. For example, rose gets
        // give.squat_Kneel_Ready first, then smell_Flower's side and front.
        State__States__Flower_Single ();
        State__States__Flower_Step ();
        State__States__Rose ();
        // All six cups, the rectangular carton and the wine bottle share the Drink_ layout,
        // numbered ready then action.
        State__States__Drink (ref _handheld.__state.plus.cup.mug);
        State__States__Drink (ref _handheld.__state.plus.cup.tea);
        State__States__Drink (ref _handheld.__state.plus.cup.eastern);
        State__States__Drink (ref _handheld.__state.plus.cup.glass_Long);
        State__States__Drink (ref _handheld.__state.plus.cup.beer);
        State__States__Drink (ref _handheld.__state.plus.cup.glass_Wine);
        State__States__Drink (ref _handheld.__state.plus.carton_Rectangle);
        State__States__Drink (ref _handheld.__state.plus.bottle_Wine);
        State__States__Tissue ();
        State__States__Umberlla__Close ();
        State__States__Umberlla__Open ();
        State__States__Broom ();
        State__States__Watering_Can ();
        State__States__Blow_Bubble ();
        State__States__Whistle ();
        State__States__Trumpet ();
        State__States__Light_Saber ();
        State__States__Laser_Gun ();
        State__States__Japanese_Reign_Title ();
    }

    void State__States__Flower_Single ()
    {
        int i = negative;
        Order (ref i, ref _handheld.__state.plus.flower.single.give.squat_Kneel_Ready);
        State__Smell_Flower (ref i, ref _handheld.__state.plus.flower.single.smell_Flower);
    }

    void State__States__Flower_Step ()
    {
        int i = negative;
        Order (ref i, ref _handheld.__state.plus.flower.step.give.squat_Kneel_Ready);
    }

    void State__States__Rose ()
    {
        int i = negative;
        Order (ref i, ref _handheld.__state.plus.rose.give.squat_Kneel_Ready);
        State__Smell_Flower (ref i, ref _handheld.__state.plus.rose.smell_Flower);
    }

    void State__States__Drink (ref _Handheld.__State.Plus.Drink_ Drink)
    {
        int i = negative;
        State__Drink (ref i, ref Drink);
    }

    void State__States__Tissue ()
    {
        int i = negative;
        State__Tissue (ref i, ref _handheld.__state.plus.tissue);
    }

    void State__States__Umberlla__Close ()
    {
        int i = negative;
        Order (ref i, ref _handheld.__state.plus.umberlla.close.umberlla_Up);
        // The closed umbrella continues the same counter after umberlla_Up, adding the six Slash
        // poses behind it.
        State__Slash (ref i, ref _handheld.__state.plus.umberlla.close.slash);
    }

    void State__States__Umberlla__Open ()
    {
        int i = negative;
        State__Umberlla (ref i, ref _handheld.__state.plus.umberlla.open.umberlla);
    }

    void State__States__Broom ()
    {
        int i = negative;
        State__Broom (ref i, ref _handheld.__state.plus.broom);
    }

    void State__States__Watering_Can ()
    {
        int i = negative;
        Order (ref i, ref _handheld.__state.plus.watering_Can.watering);
    }

    void State__States__Blow_Bubble ()
    {
        int i = negative;
        Order (ref i, ref _handheld.__state.plus.bottle_Bubble.blow_Bubble.side_Ready);
    }

    void State__States__Whistle ()
    {
        int i = negative;
        State__Whistle (ref i, ref _handheld.__state.plus.whistle);
    }

    void State__States__Trumpet ()
    {
        int i = negative;
        Order (ref i, ref _handheld.__state.plus.trumpet.trumpet);
    }

    void State__States__Light_Saber ()
    {
        int i = negative;
        // The light saber reuses the Slash helper, but numbered from a fresh counter instead of
        // following umberlla_Up.
        State__Slash (ref i, ref _handheld.__state.plus.light_Saber);
    }

    void State__States__Laser_Gun ()
    {
        int i = negative;
        Order (ref i, ref _handheld.__state.plus.laser_Gun.gun_Shoot);
    }

    void State__States__Japanese_Reign_Title ()
    {
        int i = negative;
        State__Japanese_Reign_Title (ref i, ref _handheld.__state.plus.japanese_Reign_Title);
    }

    void State__Smell_Flower (ref int i, ref _Handheld.__State.Plus.Smell_Flower_ Smell_Flower)
    {
        // Helpers like this are called both from State__Id and from the per-prop methods, so
        // reordering their calls changes both numberings at once.
        Order (ref i, ref Smell_Flower.side);
        Order (ref i, ref Smell_Flower.front);
    }

    void State__Drink (ref int i, ref _Handheld.__State.Plus.Drink_ Drink)
    {
        Order (ref i, ref Drink.ready);
        Order (ref i, ref Drink.action);
    }

    void State__Tissue (ref int i, ref _Handheld.__State.Plus.Tissue_ Tissue)
    {
        Order (ref i, ref Tissue.sneeze.standard.ready);
        Order (ref i, ref Tissue.sneeze.standard.action);
        Order (ref i, ref Tissue.sneeze.sit_Front.action);
        Order (ref i, ref Tissue.defecate.side);
        Order (ref i, ref Tissue.defecate.front);
    }

    void State__Umberlla (ref int i, ref _Handheld.__State.Plus.Umberlla_ Umberlla)
    {
        Order (ref i, ref Umberlla.up);
        Order (ref i, ref Umberlla.air_Float);
    }

    void State__Broom (ref int i, ref _Handheld.__State.Plus.Broom_ Broom)
    {
        Order (ref i, ref Broom.sweep);
        Order (ref i, ref Broom.fly._float);
        Order (ref i, ref Broom.fly.move);
        Order (ref i, ref Broom.fly.turn);
    }

    void State__Whistle (ref int i, ref _Handheld.__State.Plus.Whistle_ Whistle)
    {
        Order (ref i, ref Whistle.standard.ready);
        Order (ref i, ref Whistle.standard.action);
        Order (ref i, ref Whistle.side);
        Order (ref i, ref Whistle.front);
    }

    void State__Slash (ref int i, ref _Handheld.__State.Plus.Slash_ Slash)
    {
        Order (ref i, ref Slash.down.ready);
        Order (ref i, ref Slash.down.action);
        Order (ref i, ref Slash.up.ready);
        Order (ref i, ref Slash.up.action);
        Order (ref i, ref Slash.brake);
        Order (ref i, ref Slash.sit_Front_Ready);
    }

    void State__Japanese_Reign_Title (ref int i, ref _Handheld.__State.Plus.Japanese_Reign_Title_ Japanese_Reign_Title)
    {
        Order (ref i, ref Japanese_Reign_Title.positive.up);
        Order (ref i, ref Japanese_Reign_Title.positive.down);
        Order (ref i, ref Japanese_Reign_Title.opposite.up);
        Order (ref i, ref Japanese_Reign_Title.opposite.down);
    }

    void Column_ ()
    {
        int i = negative;
        // The two name columns take the first indexes, and the pose columns continue the same
        // counter after them.
        Orders (ref i, ref _column.names);

        // Each pose slot owns five column indexes, assigned in the order name, x, y, angle and
        // scale, so the CSV's columns must follow that order slot after slot.
        _column.states = new State [_handheld.__state.plus.number];
        for (int k = 0; k < _column.states.Length; k++)
        {
            _column.states [k] = new State ();
            Order (ref i, ref _column.states [k].name);
            Order (ref i, ref _column.states [k].x);
            Order (ref i, ref _column.states [k].y);
            Order (ref i, ref _column.states [k].angle);
            Order (ref i, ref _column.states [k].scale);
        }
    }

    public void Progress ()
    {
        // Starts from db.progress. For example, progress 40 with per_Frame 10 tries rows 40 to 49
        // in this call.
        int i = db.progress;
        for (int l = i + db._progress.per_Frame, k = i; k < l; k++)
        {
            Progress_ (k);
            // Ends the batch as soon as db.Progress__Check_Length reports true, so the final call
            // can handle fewer than per_Frame rows.
            if (db.Progress__Check_Length ())
            {
                return;
            }
        }
    }

    void Progress_ (int Id)
    {
        // Every prop gets the full fixed number of pose slots, even a prop with fewer poses, and
        // each slot is read from its own columns in the same way.
        handheld_State_Pluss [Id].states = new Types._Handheld.State.States [_handheld.__state.plus.number];
        for (int i = 0; i < handheld_State_Pluss [Id].states.Length; i++)
        {
            handheld_State_Pluss [Id].states [i] = new Types._Handheld.State.States ();

            // x and y are converted with String__To__Float and stored together as one Vector2
            // through Set.
            float x = String__To__Float (db.db [Id] [_column.states [i].x]);
            float y = String__To__Float (db.db [Id] [_column.states [i].y]);
            Set (ref handheld_State_Pluss [Id].states [i].position, new Vector2 (x, y));

            // float.TryParse writes 0 into the field when a cell does not parse, so a cell such as
            // "n/a" sets the angle or scale to 0 instead of throwing. Parsing also follows the
            // current culture's decimal separator.
            float.TryParse (db.db [Id] [_column.states [i].angle], out handheld_State_Pluss [Id].states [i].angle);
            float.TryParse (db.db [Id] [_column.states [i].scale], out handheld_State_Pluss [Id].states [i].scale);
        }
    }

    class _Column
    {
        /// <summary>
        /// Holds the indexes of the two name columns, filled by Orders in Column_.
        /// </summary>
        public int[] names = new int [2];

        public State [] states;
    }

    /// <summary>
    /// Stores column indexes for one pose slot, not values; Progress_ uses them to look up the x,
    /// y, angle and scale cells.
    /// </summary>
    class State
    {
        public int name;

        public int x;
        public int y;
        public int angle;
        public int scale;
    }
}
