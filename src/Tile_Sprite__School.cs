/*
 * Sets up the sprites for school-themed tiles (blackboards, tables, chairs, ceiling fans,
 * compasses and inertia balls). It picks sprite names, animation frames and palette colours from a
 * tile id and passes them to the shared Tile_Sprite__Manager held in ts. _Set is the dispatcher:
 * it tries each Term__ predicate in turn and hands the tile to the matching builder. Table__Slot
 * and Inertia_Ball__Slot run the same builders without a tile grid. The multi-part builders reset
 * the sprite, append name suffixes per child index, refresh, then colour, reusing one local index
 * i whose resets decide which child each suffix or colour lands on.
 */
using UnityEngine;

public class Tile_Sprite__School : MyBehaviour {

    public Manager mag;
    /// <summary>
    /// Every sprite operation in this class goes through this manager, so it must be assigned
    /// before _Set or any builder runs.
    /// </summary>
    public Tile_Sprite__Manager ts;

    /// <summary>
    /// One holder per furniture kind, carrying the base sprite name that the builders pass to ts
    /// before appending suffixes.
    /// </summary>
    public _Blackboard  _blackboard  = new _Blackboard  ();
    public _Table       _table       = new _Table       ();
    public _Chair       _chair       = new _Chair       ();
    public _Fan_Ceiling _fan_Ceiling = new _Fan_Ceiling ();
    public _Compass     _compass     = new _Compass     ();
    public _Inertia_Ball _inertia_Ball = new _Inertia_Ball();

    public class _Blackboard {
        public readonly string sprite_Name = "Tile_Blackboard";
    }
    public class _Table {
        public readonly string sprite_Name = "Tile_School_Table";
    }
    public class _Chair {
        public readonly string sprite_Name = "Tile_School_Chair";
    }
    public class _Fan_Ceiling {
        public readonly string sprite_Name = "Tile_Fan_Ceiling";
    }
    public class _Compass {
        /// <summary>
        /// The compass is built from four child sprites, so its name is split into a root plus one
        /// part suffix per child instead of a single string.
        /// </summary>
        public Sprite_Name sprite_Name = new Sprite_Name();
        public class Sprite_Name {
            public readonly string root        = "Tile_Compass";
            public readonly string border      = "_Border";
            public readonly string surface     = "_Surface";
            public readonly string hand        = "_Hand";
            public readonly string middle_Circle = "_Middle_Circle";
        }
    }
    public class _Inertia_Ball {
        public readonly string sprite_Name = "Tile_Inertia_Ball";
    }




//============================================================
//============================================================
public void _Set(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {

    // ブラックボード.
    if (Term__Blackboard(Id)) {
        // The predicates are tested in this order and the first match wins, so an id accepted by
        // more than one predicate would always go to the earlier builder.
        Blackboard(Tiles, Depth, X, Y, I, J, Id);
    }
    // テーブル.
    else if (Term__Table(Id)) {
        Table(Tiles, Depth, X, Y, I, J, Id);
    }
    // チェア.
    else if (Term__Chair(Id)) {
        // Chair and Compass take only the id, so the grid position is never consulted for them and
        // neighbouring tiles have no effect on their sprites.
        Chair(Id);
    }
    // ファンシーリング.
    else if (Term__Fan_Ceiling(Id)) {
        Fan_Ceiling(Tiles, Depth, X, Y, I, J, Id);
    }
    // コンパス.
    else if (Term__Compass(Id)) {
        Compass(Id);
    }
    // インターシャボール.
    else if (Term__Inertia_Ball(Id)) {
        Inertia_Ball(Tiles, Depth, X, Y, I, J, Id);
    }
    else {
        // An id matching none of the school predicates still refreshes child 0 at frame 0, so the
        // call never leaves the tile without a refresh.
        ts._Sprite_Refresh(0, 0);
    }
}


//############################################################
//############################################################


    // Blackboard
    //--------------------------
    public bool Term__Blackboard(int Id) {
        // Any id between the black and green blackboard ids, bounds included by name, counts as a
        // blackboard, so the range test relies on those ids staying contiguous.
        if( MyExtension.Inside_Equal( Id,
               _Tile.id.school.blackboard.black,
               _Tile.id.school.blackboard.green)
             ) { return true; }
        return false;

    }
    private void Blackboard(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {

        // The neighbour check runs before the name is set and scans in all directions, so the
        // suffix that ts.name.Omni() later appends can reflect surrounding blackboards with the
        // same id.
        ts.Same__Container__Slot__Check__Omni(Tiles, Depth, X, Y, Id);

        ts._Set_Sprite_Name(_blackboard.sprite_Name, 0);

        // Only the two bound ids get a colour suffix; an id strictly between them passes the
        // predicate but gets no colour here.
        if      (Id == _Tile.id.school.blackboard.black) { ts._String_Add(str_Black , 0); }
        else if (Id == _Tile.id.school.blackboard.green) { ts._String_Add(str_Green , 0); }
        ts.name.Omni();

        ts._Sprite_Refresh(0, 0);
    }


    // スクールテーブル.
    //--------------------------
    public bool Term__Table(int Id) {
        // A table id is any of the five colours in either variant a or variant b; the colour
        // predicates below pair those same ids by colour instead of by variant.
        if( Term__Table__Type__A(Id) ||
            Term__Table__Type__B(Id) ) { return true; }
        return false;
    }
    private bool Term__Table__Type__A(int Id) {
        if(
            Id == _Tile.id.school.table.brown_B .a ||
            Id == _Tile.id.school.table.orange_B.a ||
            Id == _Tile.id.school.table.green_A .a ||
            Id == _Tile.id.school.table.blue_A  .a ||
            Id == _Tile.id.school.table.pink_B  .a
        ) { return true; }
        return false;
    }
    private bool Term__Table__Type__B(int Id) {
        if(
            Id == _Tile.id.school.table.brown_B .b ||
            Id == _Tile.id.school.table.orange_B.b ||
            Id == _Tile.id.school.table.green_A .b ||
            Id == _Tile.id.school.table.blue_A  .b ||
            Id == _Tile.id.school.table.pink_B  .b
        ) { return true; }
        return false;
    }
    private bool Term__Table__Color__Brown_B(int Id) {
        if( Id == _Tile.id.school.table.brown_B.a ||
            Id == _Tile.id.school.table.brown_B.b ) { return true; }
        return false;
    }
    private bool Term__Table__Color__Orange_B(int Id) {
        if( Id == _Tile.id.school.table.orange_B.a ||
            Id == _Tile.id.school.table.orange_B.b ) { return true; }
        return false;
    }
    private bool Term__Table__Color__Green_A(int Id) {
        if( Id == _Tile.id.school.table.green_A.a ||
            Id == _Tile.id.school.table.green_A.b ) { return true; }
        return false;
    }
    private bool Term__Table__Color__Blue_A(int Id) {
        if( Id == _Tile.id.school.table.blue_A.a ||
            Id == _Tile.id.school.table.blue_A.b ) { return true; }
        return false;
    }
    private bool Term__Table__Color__Pink_B(int Id) {
        if( Id == _Tile.id.school.table.pink_B.a ||
            Id == _Tile.id.school.table.pink_B.b ) { return true; }
        return false;
    }
    private void Table(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {

        // Only horizontal neighbours are compared, so tables join into rows but never into
        // columns.
        ts.Same__Container__Slot__Check__Horizontal(Tiles, Depth, X, Y, Id);

        Table__Set(Id);

    }
    public void Table__Slot(int Id) {
        // Slot use has no grid to inspect, so the horizontal-slot variant replaces the neighbour
        // check while the naming and colouring stay shared through Table__Set.
        ts.Same__Container__Slot__Horizontal();
        Table__Set(Id);
    }
    private void Table__Set(int Id) {
        // Three child sprites are prepared under the table base name; the false flag differs from
        // the true used by the inertia ball.
        ts.Tile_Reset_Multi(Id, 3, _table.sprite_Name, false);

        int i = 0;
        // i is still 0 here, so the plural add starts at child 0 and applies the variant letter
        // before any part names.
        if     ( Term__Table__Type__A(Id) ) { ts._Strings_Add(str_A, i); }
        else if( Term__Table__Type__B(Id) ) { ts._Strings_Add(str_B, i); }
        // Every child already got its A or B suffix above, so the part names are applied again
        // from child 0; this second pass is what gives every child the bottom, top-back and
        // top-front names in turn.
        Zero(ref i);
        // Child 0 gets the bottom name, child 1 the top back and child 2 the top front, leaving i
        // at 3.
        ts._String_Add(str_Bottom, i);  i++;
        ts._String_Add(str_Top + str_Back, i);  i++;
        ts._String_Add(str_Top + str_Front, i);  i++;
        if ( Term__Table__Type__A(Id) ) {
            // Type A tables restart at child 1 and append the single variant to children 1 and 2;
            // only type B tables take their suffix from the horizontal direction of the
            // neighbours.
            One(ref i);
            // For a type A id this gives children 1 and 2 the single suffix after their top names,
            // while child 0 keeps only its bottom name.
            ts._String_Add(str_Single, i);  i++;
            ts._String_Add(str_Single, i);  i++;
        }
        else { ts.name.Directions_Horizontal(); }

        // Names must be complete before this refresh, because the colouring that follows applies
        // to the sprites it produces.
        ts._Sprites_Refresh(0);

        // Colour starts at child 1, so the bottom part at child 0 is left uncoloured by this
        // method.
        One(ref i);
        if ( Term__Table__Color__Brown_B(Id) ) {
            // Each branch passes two palette shades for the same child; brown B, for example,
            // pairs shade 2.75 with 1.75.
            ts._Sprite_Color(_Palette._brown.b._2_75, _Palette._brown.b._1_75, i);
        }
        else if ( Term__Table__Color__Orange_B(Id) ) {
            ts._Sprite_Color(_Palette._orange.b._3, _Palette._orange.b._2, i);
        }
        else if ( Term__Table__Color__Green_A(Id) ) {
            ts._Sprite_Color(_Palette._green.a._3, _Palette._green.a._2, i);
        }
        else if ( Term__Table__Color__Blue_A(Id) ) {
            ts._Sprite_Color(_Palette._blue.a._2, _Palette._blue.a._1, i);
        }
        else if ( Term__Table__Color__Pink_B(Id) ) {
            ts._Sprite_Color(_Palette._pink.b._1_75, _Palette._pink.b._0_75, i);
        }

    }


    // スクールチェアー.
    //--------------------------
    public bool Term__Chair(int Id) {
        // A chair id is recognised by facing; left-facing ids come from the hide group, while
        // right and front come from the visible chair group.
        if( Term__Chair__Direction__Right(Id) ||
            Term__Chair__Direction__Left(Id) ||
            Term__Chair__Direction__Front(Id) ) { return true; }
        return false;
    }
    private bool Term__Chair__Direction__Right(int Id) {
        if(
            Id == _Tile.id.school.chair.brown_B .right ||
            Id == _Tile.id.school.chair.orange_B.right ||
            Id == _Tile.id.school.chair.green_A .right ||
            Id == _Tile.id.school.chair.blue_A  .right ||
            Id == _Tile.id.school.chair.pink_B  .right
        ) { return true; }
        return false;
    }
    private bool Term__Chair__Direction__Left(int Id) {
        if(
            Id == _Tile.id.school.hide.chair.brown_B .left ||
            Id == _Tile.id.school.hide.chair.orange_B.left ||
            Id == _Tile.id.school.hide.chair.green_A .left ||
            Id == _Tile.id.school.hide.chair.blue_A  .left ||
            Id == _Tile.id.school.hide.chair.pink_B  .left
        ) { return true; }
        return false;
    }
    public bool Term__Chair__Direction__Front(int Id) {
        if(
            Id == _Tile.id.school.chair.brown_B .front ||
            Id == _Tile.id.school.chair.orange_B.front ||
            Id == _Tile.id.school.chair.green_A .front ||
            Id == _Tile.id.school.chair.blue_A  .front ||
            Id == _Tile.id.school.chair.pink_B  .front
        ) { return true; }
        return false;
    }
    private bool Term__Chair__Color__Brown_B(int Id) {
        if(
            Id == _Tile.id.school.chair      .brown_B.right ||
            Id == _Tile.id.school.hide.chair .brown_B.left  ||
            Id == _Tile.id.school.chair      .brown_B.front
        ) { return true; }
        return false;
    }
    private bool Term__Chair__Color__Orange_B(int Id) {
        if(
            Id == _Tile.id.school.chair      .orange_B.right ||
            Id == _Tile.id.school.hide.chair .orange_B.left  ||
            Id == _Tile.id.school.chair      .orange_B.front
        ) { return true; }
        return false;
    }
    private bool Term__Chair__Color__Green_A(int Id) {
        if(
            Id == _Tile.id.school.chair      .green_A.right ||
            Id == _Tile.id.school.hide.chair .green_A.left  ||
            Id == _Tile.id.school.chair      .green_A.front
        ) { return true; }
        return false;
    }
    private bool Term__Chair__Color__Blue_A(int Id) {
        if(
            Id == _Tile.id.school.chair      .blue_A.right ||
            Id == _Tile.id.school.hide.chair .blue_A.left  ||
            Id == _Tile.id.school.chair      .blue_A.front
        ) { return true; }
        return false;
    }
    private bool Term__Chair__Color__Pink_B(int Id) {
        if(
            Id == _Tile.id.school.chair      .pink_B.right ||
            Id == _Tile.id.school.hide.chair .pink_B.left  ||
            Id == _Tile.id.school.chair      .pink_B.front
        ) { return true; }
        return false;
    }
    public void Chair(int Id) {
        // Chairs are reset to three children like tables, but no neighbour check or slot variant
        // runs first, so chairs never join with neighbours.
        ts.Tile_Reset_Multi(Id, 3, _chair.sprite_Name, false);

        int i = 0;
        // The facing suffix goes onto every child through the plural add, then i, still 0,
        // receives the first part name.
        if      ( Term__Chair__Direction__Right(Id) ) { ts._Strings_Add(str_Right, i); }
        else if ( Term__Chair__Direction__Left(Id) ) { ts._Strings_Add(str_Left, i); }
        else if ( Term__Chair__Direction__Front(Id) ) { ts._Strings_Add(str_Front, i); }
        // After the facing suffix, children 0, 1 and 2 get back, front-back and front-front,
        // leaving i at 3 before the reset below.
        ts._String_Add(str_Back, i);  i++;
        ts._String_Add(str_Front + str_Back, i);  i++;
        ts._String_Add(str_Front + str_Front, i);  i++;

        ts._Sprites_Refresh(0);

        Zero(ref i);
        // Child 0 is always painted white; only child 1 gets the colour pair chosen from the id.
        ts._Sprite_Color(_Palette.white, i);  i++;
        if ( Term__Chair__Color__Brown_B(Id) ) {
            ts._Sprite_Color(_Palette._brown.b._2_75, _Palette._brown.b._1_75, i);
        }
        else if ( Term__Chair__Color__Orange_B(Id) ) {
            ts._Sprite_Color(_Palette._orange.b._3, _Palette._orange.b._2, i);
        }
        else if ( Term__Chair__Color__Green_A(Id) ) {
            ts._Sprite_Color(_Palette._green.a._3, _Palette._green.a._2, i);
        }
        else if ( Term__Chair__Color__Blue_A(Id) ) {
            // Unlike tables, blue A chairs pair shades 1.75 and 1, and pink B chairs pair shades 2
            // and 1, so chair and table colours for the same id family can differ.
            ts._Sprite_Color(_Palette._blue.a._1_75, _Palette._blue.a._1, i);
        }
        else if ( Term__Chair__Color__Pink_B(Id) ) {
            ts._Sprite_Color(_Palette._pink.b._2, _Palette._pink.b._1, i);
        }

    }


    // ファンシーリング.
    //--------------------------
    public bool Term__Fan_Ceiling(int Id) {
        if( Id == _Tile.id.school.fan_Ceiling ) { return true; }
        return false;
    }
    private void Fan_Ceiling(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {

        ts._Set_Sprite_Name(_fan_Ceiling.sprite_Name, 0);

        // The grid is indexed as X, Y, Depth, not Depth first like the parameter list.
        if(Tiles[X, Y, Depth].toggle.state == 0) {
            ts._String_Add(str_Static, 0);
            ts._Sprite_Refresh(0, 0);
        }
        else {
            // While the fan is toggled on, its frame follows the shared gear animation step
            // instead of a per-tile counter.
            int step = ts.animation.types[ts.animation._id.gear].step;
            // Steps 0 to 3 are used directly as the frame; any higher step shows frame 2, so a
            // step of 5 draws frame 2 and a step of 3 draws frame 3.
            if(step <= 3) { ts._Sprite_Refresh(step, 0); }
            else { ts._Sprite_Refresh(2, 0); }
        }
    }


    // コンパス.
    //--------------------------
    public bool Term__Compass(int Id) {
        // Any id from white to pink counts as a compass, and each Term__Compass__ helper below
        // matches one or more ids inside that range.
        if( MyExtension.Inside_Equal(Id,
             _Tile.id.school.compass.white,
             _Tile.id.school.compass.pink) ) { return true; }
        return false;
    }
    /// <summary>
    /// White is left out of this set because the surface chain in Compass tests the white id on its
    /// own first and gives it a blue surface.
    /// </summary>
    public bool Term__Compass__Surface__White(int Id) {
        if(
            Id == _Tile.id.school.compass.grey ||
            Id == _Tile.id.school.compass.blue_A ||
            Id == _Tile.id.school.compass.pink ) { return true; }
        return false;
    }
    public bool Term__Compass__Hand__Red_White(int Id) {
        if( Id == _Tile.id.school.compass.white ||
            Id == _Tile.id.school.compass.black ) { return true; }
        return false;
    }
    public bool Term__Compass__Hand__Red_Blue(int Id) {
        if( Id == _Tile.id.school.compass.grey ||
            Id == _Tile.id.school.compass.blue_A ) { return true; }
        return false;
    }
    public bool Term__Compass__Hand__Red_Black(int Id) {
        if( Id == _Tile.id.school.compass.brown_B ) { return true; }
        return false;
    }
    public bool Term__Compass__Hand__Red_Yellow(int Id) {
        if( Id == _Tile.id.school.compass.yellow ||
            Id == _Tile.id.school.compass.red ) { return true; }
        return false;
    }
    public bool Term__Compass__Hand__Pink(int Id) {
        if( Id == _Tile.id.school.compass.pink) { return true; }
        return false;
    }
    public bool Term__Compass__Middle_Circle__White(int Id) {
        if( Id == _Tile.id.school.compass.white ||
            Id == _Tile.id.school.compass.grey ||
            Id == _Tile.id.school.compass.black ||
            Id == _Tile.id.school.compass.blue_A ||
            Id == _Tile.id.school.compass.pink) { return true; }
        return false;
    }
    public bool Term__Compass__Middle_Circle__Yellow(int Id) {
        if( Id == _Tile.id.school.compass.brown_B ||
            Id == _Tile.id.school.compass.yellow ||
            Id == _Tile.id.school.compass.red ) { return true; }
        return false;
    }
    public void Compass(int Id) {
        // Four children are prepared under the compass root name, one for each entry in
        // Sprite_Name.
        ts.Tile_Reset_Multi( Id, 4, _compass.sprite_Name.root, false );

        int i =0;
        // Children 0 to 3 get surface, border, hand and middle circle in that order; every later
        // index relies on this mapping.
        ts._String_Add(_compass.sprite_Name.surface, i);  i++;
        ts._String_Add(_compass.sprite_Name.border, i);  i++;
        ts._String_Add(_compass.sprite_Name.hand, i);  i++;
        ts._String_Add(_compass.sprite_Name.middle_Circle, i);  i++;

        // Child 0, the surface, gets no colour-name suffix here because it is coloured directly
        // with a palette value further down.
        One(ref i);
        if( Id == _Tile.id.school.compass.white ) {         ts._String_Add(str_White, i); }
        else if( Id == _Tile.id.school.compass.grey ) {     ts._String_Add(str_Grey, i); }
        else if( Id == _Tile.id.school.compass.black ) {    ts._String_Add(str_Black, i); }
        else if( Id == _Tile.id.school.compass.brown_B ) {  ts._String_Add(str_Brown +str_B, i); }
        else if( Id == _Tile.id.school.compass.yellow ) {   ts._String_Add(str_Yellow, i); }
        else if( Id == _Tile.id.school.compass.red ) {      ts._String_Add(str_Red, i); }
        else if( Id == _Tile.id.school.compass.blue_A ) {   ts._String_Add(str_Blue + str_A, i); }
        else if( Id == _Tile.id.school.compass.pink ) {     ts._String_Add(str_Pink, i); }
        // i advances even when no branch matched, so the hand suffix still lands on child 2.
        i++;

        // The hand suffix is chosen by group: white and black get red-white, grey and blue A
        // red-blue, brown B red-black, yellow and red red-yellow, and pink its own pink hand.
        if( Term__Compass__Hand__Red_White(Id) ) { ts._String_Add(str_Red + str_White, i); }
        else if( Term__Compass__Hand__Red_Blue(Id) ) { ts._String_Add(str_Red + str_Blue, i); }
        else if( Term__Compass__Hand__Red_Black(Id) ) { ts._String_Add(str_Red + str_Black, i); }
        else if( Term__Compass__Hand__Red_Yellow(Id) ) { ts._String_Add(str_Red + str_Yellow, i); }
        else if( Term__Compass__Hand__Pink(Id) ) { ts._String_Add(str_Pink, i); }
        i++;

        // The middle circle at child 3 is white for white, grey, black, blue A and pink, and
        // yellow for brown B, yellow and red.
        if( Term__Compass__Middle_Circle__White(Id) ) { ts._String_Add(str_White, i); }
        else if( Term__Compass__Middle_Circle__Yellow(Id) ) { ts._String_Add(str_Yellow, i); }

        ts._Sprites_Refresh(0);

        One(ref i);
        // Children from index 1 on are painted white, while the surface at child 0 gets its colour
        // from the chain that follows.
        ts._Sprites_Color(_Palette.white, i, 0);

        // Specific ids are checked before Term__Compass__Surface__White, so the white compass gets
        // a blue surface while grey, blue A and pink fall through to a white one.
        if( Id == _Tile.id.school.compass.white) { ts._Sprite_Color(_Palette._blue.a._2, 0); }
        else if( Id == _Tile.id.school.compass.black) { ts._Sprite_Color(_Palette._grey._95, 0); }
        else if( Id == _Tile.id.school.compass.brown_B ) { ts._Sprite_Color(_Palette._brown.a._1, 0); }
        else if( Id == _Tile.id.school.compass.yellow ) { ts._Sprite_Color(_Palette._yellow._1, 0); }
        else if( Id == _Tile.id.school.compass.red ) { ts._Sprite_Color(_Palette._red._1, 0); }

        else if( Term__Compass__Surface__White(Id) ) { ts._Sprite_Color(_Palette.white, 0); }

    }


    // インターシャボール.
    //--------------------------
    public bool Term__Inertia_Ball(int Id) {
        // Any id from brown B light to pink A counts as an inertia ball; the colour chain below
        // gives each of its fifteen named ids its own shade.
        if( MyExtension.Inside_Equal(Id,
             _Tile.id.school.inertia_Ball.brown_B_Light,
             _Tile.id.school.inertia_Ball.pink_A) ) { return true; }
        return false;
    }
    private void Inertia_Ball(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id) {
        // The chosen step is written into ts.tp.step and then passed on, so the manager keeps the
        // frame shown for this tile: 0 when toggled off, otherwise the shared inertia ball
        // animation step.
        if(Tiles[X, Y, Depth].toggle.state == 0) { Set(ref ts.tp.step, 0); }
        else { Set(ref ts.tp.step, ts.animation.types[ts.animation._id.inertia_Ball].step); }

        Inertia_Ball__Set(Id, Tiles[X, Y, Depth].toggle.state, ts.tp.step);
    }
    public void Inertia_Ball__Slot(int Id) {
        // A slot has no toggle or animation state, so it is drawn as switched off: the static
        // sprite at frame 0.
        Inertia_Ball__Set(Id, 0, 0);
    }
    private void Inertia_Ball__Set(int Id, int Toggle_State, int Animation_Step) {
        // Two children are prepared and, unlike the other multi-part builders, the flag is true.
        ts.Tile_Reset_Multi( Id, 2, _inertia_Ball.sprite_Name, true );

        int i =0;
        // Only the off state adds the static suffix; when on, child 0 keeps its base name and
        // shows the animation step as its frame.
        if(Toggle_State == 0) {
            ts._String_Add(str_Static, 0);
            ts._Sprite_Refresh(0, i);
        }
        else { ts._Sprite_Refresh(Animation_Step, i); }
        i++;
        // Child 1 is always drawn at frame 0 whatever the toggle state, and it is the only child
        // that receives the colour below.
        ts._Sprite_Refresh(0, i);

        // Each id maps to one palette shade for child 1; for example black uses grey 95 and white
        // uses grey 15, and an id matching none of these leaves child 1 uncoloured.
        if( Id == _Tile.id.school.inertia_Ball.brown_B_Light ) {            ts._Sprite_Color(_Palette._brown.b._2, i); }
        else if( Id == _Tile.id.school.inertia_Ball.brown_B ) {             ts._Sprite_Color(_Palette._brown.b._3, i); }
        else if( Id == _Tile.id.school.inertia_Ball.brown_B_Dark ) {        ts._Sprite_Color(_Palette._brown.b._4, i); }
        else if( Id == _Tile.id.school.inertia_Ball.black ) {               ts._Sprite_Color(_Palette._grey._95, i); }
        else if( Id == _Tile.id.school.inertia_Ball.white ) {               ts._Sprite_Color(_Palette._grey._15, i); }
        else if( Id == _Tile.id.school.inertia_Ball.red ) {                 ts._Sprite_Color(_Palette._red._2, i); }
        else if( Id == _Tile.id.school.inertia_Ball.orange_A ) {            ts._Sprite_Color(_Palette._orange.a._2, i); }
        else if( Id == _Tile.id.school.inertia_Ball.orange_B ) {            ts._Sprite_Color(_Palette._orange.b._2, i); }
        else if( Id == _Tile.id.school.inertia_Ball.green_A ) {             ts._Sprite_Color(_Palette._green.a._2, i); }
        else if( Id == _Tile.id.school.inertia_Ball.green_B ) {             ts._Sprite_Color(_Palette._green.b._2, i); }
        else if( Id == _Tile.id.school.inertia_Ball.greenblue ) {           ts._Sprite_Color(_Palette._greenblue._1, i); }
        else if( Id == _Tile.id.school.inertia_Ball.blue_A ) {              ts._Sprite_Color(_Palette._blue.a._1, i); }
        else if( Id == _Tile.id.school.inertia_Ball.blue_B ) {              ts._Sprite_Color(_Palette._blue.b._1, i); }
        else if( Id == _Tile.id.school.inertia_Ball.purple_B ) {            ts._Sprite_Color(_Palette._purple.b._1, i); }
        else if( Id == _Tile.id.school.inertia_Ball.pink_A ) {              ts._Sprite_Color(_Palette._pink.a._1, i); }
    }







}
