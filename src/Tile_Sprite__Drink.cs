/*
 * Picks and sets up the layered sprites for drink tiles: mugs, tea cups, eastern cups, long
 * glasses, beer glasses, wine glasses, juice glasses and wine bottles, each of which may be plain,
 * hot or combined with a flower or rose. _Set is the entry point. It runs an ordered chain of Id
 * predicates, hands the first match to a renderer, and otherwise falls back to the sprite name in
 * the tile table. The hot and combine renderers reset the tile to two layers through ts, then
 * write names, positions, alpha, frames and colour into the ts.tp layer arrays by index. Layer 0
 * holds the hot overlay or the flower, and layer 1 holds the container. The public *_Slot methods
 * draw the same layouts at step 1 and position 0,0 rather than from the running animation and map
 * coordinates. The carton predicates draw nothing themselves.
 */
using UnityEngine;

/// <summary>
/// Only ts is read by the shown code. Every renderer reaches the layer state through ts.tp and the
/// helpers on ts, so ts must be assigned before _Set or any Slot or Set method is called.
/// </summary>
public class Tile_Sprite__Drink : MyBehaviour
{
    public Manager mag;
    /// <summary>
    /// Sprite manager whose tp fields (objs, sprites, sprite_Names, step) hold the per-layer state
    /// that the renderers below fill in, index by index.
    /// </summary>
    public Tile_Sprite__Manager ts;

    /// <summary>
    /// _Cup groups the base sprite names for the containers. The mug, tea, eastern and beer names
    /// are used as they stand. The three glass names are only prefixes: their combine renderers
    /// append a colour suffix before the sprite is refreshed.
    /// </summary>
    public _Cup _cup = new _Cup();
    public class _Cup
    {
        public Sprite_Name sprite_Name = new Sprite_Name();
        public class Sprite_Name
        {
            /// <summary>
            /// Mug base sprite. Hot mugs use it on layer 1 under the overlay, and combined mugs use
            /// it on layer 1, mirrored by side.
            /// </summary>
            public readonly string mug = "Tile_Cup_Mug";
            public readonly string tea = "Tile_Cup_Tea";
            public readonly string eastern = "Tile_Cup_Eastern";
            /// <summary>
            /// Overlay that Cup__Hot__Set places on layer 0 for every hot mug, tea cup and eastern
            /// cup. It is lifted, drawn at half alpha and animated, while the cup beneath it stays
            /// on frame 0.
            /// </summary>
            public readonly string hot = "Tile_Cup_Hot";
            /// <summary>
            /// The long glass, wine glass and juice glass names get a colour suffix before each
            /// refresh, for example the long glass name followed by str_Blue and str_A for a blue_A
            /// glass.
            /// </summary>
            public readonly string glass_Long = "Tile_Cup_Glass_Long";
            public readonly string beer = "Tile_Cup_Beer";
            public readonly string glass_Wine = "Tile_Cup_Glass_Wine";
            public readonly string glass_Juice = "Tile_Cup_Glass_Juice";
        }
    }

    /// <summary>
    /// Each _*_Combine class carries one vertical offset. It is passed to Combine as
    /// Position_Y_Offset and applied through PosAddY to the flower layer only, never to the
    /// container. The values run from 2 for tea and eastern cups up to 8 for the bottle.
    /// </summary>
    public _Cup_Mug_Combine _cup_Mug_Combine = new _Cup_Mug_Combine();
    public class _Cup_Mug_Combine
    {
        /// <summary>
        /// The mug flower offset is 3, while hot mugs lift their overlay by 5 in
        /// Cup__Mug__Hot__Set. The hot layout and the combine layout keep separate offsets for the
        /// same cup.
        /// </summary>
        public readonly int position_Y = 3;
    }
    public _Cup_Tea_Combine _cup_Tea_Combine = new _Cup_Tea_Combine();
    public class _Cup_Tea_Combine
    {
        /// <summary>
        /// The tea flower offset is 2, whereas the hot tea overlay is lifted by 4 in
        /// Cup__Tea__Hot__Set.
        /// </summary>
        public readonly int position_Y = 2;
    }
    public _Cup_Eastern_Combine _cup_Eastern_Combine = new _Cup_Eastern_Combine();
    public class _Cup_Eastern_Combine
    {
        /// <summary>
        /// Eastern cups match tea: 2 for the flower here and 4 for the hot overlay.
        /// </summary>
        public readonly int position_Y = 2;
    }
    public _Cup_Glass_Long_Combine _cup_Glass_Long_Combine = new _Cup_Glass_Long_Combine();
    public class _Cup_Glass_Long_Combine
    {
        /// <summary>
        /// The long glass uses 3, the same as the mug, wine glass and juice glass.
        /// </summary>
        public readonly int position_Y = 3;
    }
    public _Cup_Beer_Combine _cup_Beer_Combine = new _Cup_Beer_Combine();
    public class _Cup_Beer_Combine
    {
        /// <summary>
        /// Beer uses 4, one more than the mug's 3.
        /// </summary>
        public readonly int position_Y = 4;
    }
    public _Cup_Glass_Wine_Combine _cup_Glass_Wine_Combine = new _Cup_Glass_Wine_Combine();
    public class _Cup_Glass_Wine_Combine
    {
        public readonly int position_Y = 3;
    }
    public _Cup_Glass_Juice_Combine _cup_Glass_Juice_Combine = new _Cup_Glass_Juice_Combine();
    public class _Cup_Glass_Juice_Combine
    {
        public readonly int position_Y = 3;
    }

    /// <summary>
    /// _Bottle has one name for every label. Bottle__Combine__Set appends a suffix of two to four
    /// parts to it, depending on the label.
    /// </summary>
    public _Bottle _bottle = new _Bottle();
    public class _Bottle
    {
        public readonly string sprite_Name = "Tile_Bottle_Wine";
    }
    public _Bottle_Combine _bottle_Combine = new _Bottle_Combine();
    public class _Bottle_Combine
    {
        /// <summary>
        /// At 8, this is the largest flower offset in the file. It is used only by
        /// Bottle__Combine__Set.
        /// </summary>
        public readonly int position_Y = 8;
    }

    /// <summary>
    /// Per-tile entry point. The predicates are tried in order and the first true one chooses the
    /// renderer, so reordering can change which layout an Id gets. Each hot test sits just before
    /// the matching container's combine test. Long glasses, beer, wine, juice and bottles have
    /// combine branches only. Any Id matched by no test, such as plain cups, plain glasses or
    /// cartons, reaches the last line and is refreshed at frame 0 from _Tile.tiles[Id].sprite_Name.
    /// The combine wrappers use only X, Y and Id from the parameters.
    /// </summary>
    public void _Set(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        // Hot IDs take the two-layer hot layout with an animated overlay. A plain mug Id fails
        // both mug tests here and is drawn by the fallback.
        if (Term__Cup__Mug__Hot(Id)) Cup__Mug__Hot(Id);
        else if (Term__Cup__Mug__Combine(Id)) Cup__Mug__Combine(Tiles, Depth, X, Y, I, J, Id);
        else if (Term__Cup__Tea__Hot(Id)) Cup__Tea__Hot(Id);
        else if (Term__Cup__Tea__Combine(Id)) Cup__Tea__Combine(Tiles, Depth, X, Y, I, J, Id);
        else if (Term__Cup__Eastern__Hot(Id)) Cup__Eastern__Hot(Id);
        else if (Term__Cup__Eastern__Combine(Id)) Cup__Eastern__Combine(Tiles, Depth, X, Y, I, J, Id);
        else if (Term__Cup__Glass__Long__Combine(Id)) Cup__Glass__Long__Combine(Tiles, Depth, X, Y, I, J, Id);
        else if (Term__Cup__Beer__Combine(Id)) Cup__Beer__Combine(Tiles, Depth, X, Y, I, J, Id);
        else if (Term__Cup__Glass__Wine__Combine(Id)) Cup__Glass__Wine__Combine(Tiles, Depth, X, Y, I, J, Id);
        else if (Term__Cup__Glass__Juice__Combine(Id)) Cup__Glass__Juice__Combine(Tiles, Depth, X, Y, I, J, Id);
        else if (Term__Bottle__Combine(Id)) Bottle__Combine(Tiles, Depth, X, Y, I, J, Id);
        else ts._Sprite_Refresh(_Tile.tiles[Id].sprite_Name, 0);
    }

    /// <summary>
    /// Writes one flower or rose layer at index I. It sets the base name, appends suffixes, lifts
    /// the layer by Position_Y_Offset and picks its frame. The only caller is
    /// Cup__Combine__Set__Combine, which passes I = 0 right after the layer reset, so the container
    /// always goes on layer 1 afterwards.
    /// </summary>
    void Combine(int Id, int Step, int X, int Y, int I, float Position_Y_Offset)
    {
        int i = I;

        // Flower IDs get the generic flower sprite, then a type suffix, then a colour suffix. For
        // example, a step_2 yellow Id on any container ends up as the flower name followed by
        // str_Step, str_2 and str_Yellow. A single red Id gets str_Single then str_Red.
        if (Term__Combine__Flower(Id))
        {
            ts._Set_Sprite_Name(ts._combine._flower.sprite_Name, i);

            // At most one type branch appends, since the checks are else-if. If none matches, only
            // the colour suffix follows the base name.
            if (Term__Combine__Flower__Type__Single(Id)) ts._String_Add(str_Single, i);
            else if (Term__Combine__Flower__Type__Step_2(Id)) ts._String_Add(str_Step + str_2, i);
            else if (Term__Combine__Flower__Type__Step_1(Id)) ts._String_Add(str_Step + str_1, i);

            // Colour is tested separately from type across all eight containers, so the same five
            // colour strings serve single, step_2 and step_1 flowers.
            if (Term__Combine__Flower__Color__Yellow(Id)) ts._String_Add(str_Yellow, i);
            else if (Term__Combine__Flower__Color__White(Id)) ts._String_Add(str_White, i);
            else if (Term__Combine__Flower__Color__Red(Id)) ts._String_Add(str_Red, i);
            else if (Term__Combine__Flower__Color__Green(Id)) ts._String_Add(str_Green, i);
            else if (Term__Combine__Flower__Color__Blue(Id)) ts._String_Add(str_Blue, i);
        }
        else if (Term__Combine__Rose(Id))
        {
            // Roses have no type suffix, only one of four colours: red, pink, yellow or white. The
            // rose branch runs only when the flower test above was false.
            ts._Set_Sprite_Name(ts._combine._rose.sprite_Name, i);

            if (Term__Combine__Rose__Red(Id)) ts._String_Add(str_Red, i);
            else if (Term__Combine__Rose__Pink(Id)) ts._String_Add(str_Pink, i);
            else if (Term__Combine__Rose__Yellow(Id)) ts._String_Add(str_Yellow, i);
            else if (Term__Combine__Rose__White(Id)) ts._String_Add(str_White, i);
        }

        // The lift is applied whatever branch ran, including for an Id that matched neither flower
        // nor rose; in that case the layer still moves but its name was never set here. It always
        // targets ts.tp.objs[i], so it moves the flower and not the container.
        PosAddY(ts.tp.objs[i], Position_Y_Offset);

        // Only single flowers animate. Step_2, step_1 and rose layers always stay on frame 0,
        // whatever Step is.
        if (Term__Combine__Flower__Type__Single(Id))
        {
            // The frame comes from the nature-object helper and depends on X, Y and Step. The
            // runtime paths pass the tile coordinates and the flower animation step, while the
            // Slot paths pass 0, 0 and 1, so a slot preview does not vary with map position or
            // time.
            int Sprite__Step = ts._nature_Object.Flower__Step(X, Y, Step);
            ts._Sprite_Refresh(Sprite__Step, i);
        }
        else ts._Sprite_Refresh(0, i);
    }
    /// <summary>
    /// True for any flower or rose combined with any of the eight containers (seven cup kinds plus
    /// the bottle). It is public, so code outside this class can use the same test.
    /// </summary>
    public bool Term__Combine(int Id)
    {
        if (Term__Combine__Flower(Id) || Term__Combine__Rose(Id)) return true;
        return false;
    }
    /// <summary>
    /// Union of the three flower types over all eight containers. Combine uses it to choose the
    /// flower sprite over the rose sprite.
    /// </summary>
    bool Term__Combine__Flower(int Id)
    {
        if (Term__Cup__Mug__Combine__Flower(Id) || Term__Cup__Tea__Combine__Flower(Id) || Term__Cup__Eastern__Combine__Flower(Id) || Term__Cup__Glass__Long__Combine__Flower(Id) || Term__Cup__Beer__Combine__Flower(Id) || Term__Cup__Glass__Wine__Combine__Flower(Id) || Term__Cup__Glass__Juice__Combine__Flower(Id) || Term__Bottle__Combine__Flower(Id)) return true;
        return false;
    }
    /// <summary>
    /// Single flowers on any container. Combine reads this twice: once to pick the str_Single
    /// suffix, and once to decide that the layer gets an animated frame instead of frame 0.
    /// </summary>
    public bool Term__Combine__Flower__Type__Single(int Id)
    {
        if (Term__Cup__Mug__Combine__Flower__Type__Single(Id) || Term__Cup__Tea__Combine__Flower__Type__Single(Id) || Term__Cup__Eastern__Combine__Flower__Type__Single(Id) || Term__Cup__Glass__Long__Combine__Flower__Type__Single(Id) || Term__Cup__Beer__Combine__Flower__Type__Single(Id) || Term__Cup__Glass__Wine__Combine__Flower__Type__Single(Id) || Term__Cup__Glass__Juice__Combine__Flower__Type__Single(Id) || Term__Bottle__Combine__Flower__Type__Single(Id)) return true;
        return false;
    }
    /// <summary>
    /// Like every aggregate below, this ORs one predicate per container, in the order mug, tea,
    /// eastern, long glass, beer, wine glass, juice glass, bottle. A new container's predicates
    /// must be added to each aggregate, or its IDs get no type or colour suffix in Combine.
    /// </summary>
    public bool Term__Combine__Flower__Type__Step_2(int Id)
    {
        if (Term__Cup__Mug__Combine__Flower__Type__Step_2(Id) || Term__Cup__Tea__Combine__Flower__Type__Step_2(Id) || Term__Cup__Eastern__Combine__Flower__Type__Step_2(Id) || Term__Cup__Glass__Long__Combine__Flower__Type__Step_2(Id) || Term__Cup__Beer__Combine__Flower__Type__Step_2(Id) || Term__Cup__Glass__Wine__Combine__Flower__Type__Step_2(Id) || Term__Cup__Glass__Juice__Combine__Flower__Type__Step_2(Id) || Term__Bottle__Combine__Flower__Type__Step_2(Id)) return true;
        return false;
    }
    /// <summary>
    /// Step_1 across containers. Combine tests it after step_2, but only one of them can add a
    /// suffix because the branches are else-if.
    /// </summary>
    public bool Term__Combine__Flower__Type__Step_1(int Id)
    {
        if (Term__Cup__Mug__Combine__Flower__Type__Step_1(Id) || Term__Cup__Tea__Combine__Flower__Type__Step_1(Id) || Term__Cup__Eastern__Combine__Flower__Type__Step_1(Id) || Term__Cup__Glass__Long__Combine__Flower__Type__Step_1(Id) || Term__Cup__Beer__Combine__Flower__Type__Step_1(Id) || Term__Cup__Glass__Wine__Combine__Flower__Type__Step_1(Id) || Term__Cup__Glass__Juice__Combine__Flower__Type__Step_1(Id) || Term__Bottle__Combine__Flower__Type__Step_1(Id)) return true;
        return false;
    }

    /// <summary>
    /// Each colour aggregate ORs one per-container colour test, and each of those ORs that
    /// container's single, step_2 and step_1 IDs. A yellow step_1 beer Id is therefore caught here
    /// through the beer colour test.
    /// </summary>
    public bool Term__Combine__Flower__Color__Yellow(int Id)
    {
        if (Term__Cup__Mug__Combine__Flower__Color__Yellow(Id) || Term__Cup__Tea__Combine__Flower__Color__Yellow(Id) || Term__Cup__Eastern__Combine__Flower__Color__Yellow(Id) || Term__Cup__Glass__Long__Combine__Flower__Color__Yellow(Id) || Term__Cup__Beer__Combine__Flower__Color__Yellow(Id) || Term__Cup__Glass__Wine__Combine__Flower__Color__Yellow(Id) || Term__Cup__Glass__Juice__Combine__Flower__Color__Yellow(Id) || Term__Bottle__Combine__Flower__Color__Yellow(Id)) return true;
        return false;
    }
    /// <summary>
    /// White flower across all eight containers. It uses the same pattern as yellow, and Combine
    /// reaches it only if yellow was false.
    /// </summary>
    public bool Term__Combine__Flower__Color__White(int Id)
    {
        if (Term__Cup__Mug__Combine__Flower__Color__White(Id) || Term__Cup__Tea__Combine__Flower__Color__White(Id) || Term__Cup__Eastern__Combine__Flower__Color__White(Id) || Term__Cup__Glass__Long__Combine__Flower__Color__White(Id) || Term__Cup__Beer__Combine__Flower__Color__White(Id) || Term__Cup__Glass__Wine__Combine__Flower__Color__White(Id) || Term__Cup__Glass__Juice__Combine__Flower__Color__White(Id) || Term__Bottle__Combine__Flower__Color__White(Id)) return true;
        return false;
    }
    /// <summary>
    /// Red flower across all containers, reached in Combine after yellow and white.
    /// </summary>
    public bool Term__Combine__Flower__Color__Red(int Id)
    {
        if (Term__Cup__Mug__Combine__Flower__Color__Red(Id) || Term__Cup__Tea__Combine__Flower__Color__Red(Id) || Term__Cup__Eastern__Combine__Flower__Color__Red(Id) || Term__Cup__Glass__Long__Combine__Flower__Color__Red(Id) || Term__Cup__Beer__Combine__Flower__Color__Red(Id) || Term__Cup__Glass__Wine__Combine__Flower__Color__Red(Id) || Term__Cup__Glass__Juice__Combine__Flower__Color__Red(Id) || Term__Bottle__Combine__Flower__Color__Red(Id)) return true;
        return false;
    }
    /// <summary>
    /// Green flower across all containers.
    /// </summary>
    public bool Term__Combine__Flower__Color__Green(int Id)
    {
        if (Term__Cup__Mug__Combine__Flower__Color__Green(Id) || Term__Cup__Tea__Combine__Flower__Color__Green(Id) || Term__Cup__Eastern__Combine__Flower__Color__Green(Id) || Term__Cup__Glass__Long__Combine__Flower__Color__Green(Id) || Term__Cup__Beer__Combine__Flower__Color__Green(Id) || Term__Cup__Glass__Wine__Combine__Flower__Color__Green(Id) || Term__Cup__Glass__Juice__Combine__Flower__Color__Green(Id) || Term__Bottle__Combine__Flower__Color__Green(Id)) return true;
        return false;
    }
    /// <summary>
    /// Blue flower across all containers. It is the last colour Combine tries, so an Id failing all
    /// five gets no colour suffix.
    /// </summary>
    public bool Term__Combine__Flower__Color__Blue(int Id)
    {
        if (Term__Cup__Mug__Combine__Flower__Color__Blue(Id) || Term__Cup__Tea__Combine__Flower__Color__Blue(Id) || Term__Cup__Eastern__Combine__Flower__Color__Blue(Id) || Term__Cup__Glass__Long__Combine__Flower__Color__Blue(Id) || Term__Cup__Beer__Combine__Flower__Color__Blue(Id) || Term__Cup__Glass__Wine__Combine__Flower__Color__Blue(Id) || Term__Cup__Glass__Juice__Combine__Flower__Color__Blue(Id) || Term__Bottle__Combine__Flower__Color__Blue(Id)) return true;
        return false;
    }

    /// <summary>
    /// Rose combine on any of the eight containers. Combine checks it only after the flower test
    /// fails, and it decides between the rose sprite and no sprite change.
    /// </summary>
    public bool Term__Combine__Rose(int Id)
    {
        if (Term__Cup__Mug__Combine__Rose(Id) || Term__Cup__Tea__Combine__Rose(Id) || Term__Cup__Eastern__Combine__Rose(Id) || Term__Cup__Glass__Long__Combine__Rose(Id) || Term__Cup__Beer__Combine__Rose(Id) || Term__Cup__Glass__Wine__Combine__Rose(Id) || Term__Cup__Glass__Juice__Combine__Rose(Id) || Term__Bottle__Combine__Rose(Id)) return true;
        return false;
    }

    /// <summary>
    /// The four rose colour aggregates each OR eight per-container tests. In Combine the first true
    /// one, in the order red, pink, yellow, white, decides the suffix.
    /// </summary>
    public bool Term__Combine__Rose__Red(int Id)
    {
        if (Term__Cup__Mug__Combine__Rose__Red(Id) || Term__Cup__Tea__Combine__Rose__Red(Id) || Term__Cup__Eastern__Combine__Rose__Red(Id) || Term__Cup__Glass__Long__Combine__Rose__Red(Id) || Term__Cup__Beer__Combine__Rose__Red(Id) || Term__Cup__Glass__Wine__Combine__Rose__Red(Id) || Term__Cup__Glass__Juice__Combine__Rose__Red(Id) || Term__Bottle__Combine__Rose__Red(Id)) return true;
        return false;
    }
    /// <summary>
    /// Pink rose across all containers.
    /// </summary>
    public bool Term__Combine__Rose__Pink(int Id)
    {
        if (Term__Cup__Mug__Combine__Rose__Pink(Id) || Term__Cup__Tea__Combine__Rose__Pink(Id) || Term__Cup__Eastern__Combine__Rose__Pink(Id) || Term__Cup__Glass__Long__Combine__Rose__Pink(Id) || Term__Cup__Beer__Combine__Rose__Pink(Id) || Term__Cup__Glass__Wine__Combine__Rose__Pink(Id) || Term__Cup__Glass__Juice__Combine__Rose__Pink(Id) || Term__Bottle__Combine__Rose__Pink(Id)) return true;
        return false;
    }
    /// <summary>
    /// Yellow rose across all containers. It is separate from the yellow flower aggregate, because
    /// roses and flowers use distinct Id groups.
    /// </summary>
    public bool Term__Combine__Rose__Yellow(int Id)
    {
        if (Term__Cup__Mug__Combine__Rose__Yellow(Id) || Term__Cup__Tea__Combine__Rose__Yellow(Id) || Term__Cup__Eastern__Combine__Rose__Yellow(Id) || Term__Cup__Glass__Long__Combine__Rose__Yellow(Id) || Term__Cup__Beer__Combine__Rose__Yellow(Id) || Term__Cup__Glass__Wine__Combine__Rose__Yellow(Id) || Term__Cup__Glass__Juice__Combine__Rose__Yellow(Id) || Term__Bottle__Combine__Rose__Yellow(Id)) return true;
        return false;
    }
    /// <summary>
    /// White rose across all containers. It is the last rose colour Combine tries.
    /// </summary>
    public bool Term__Combine__Rose__White(int Id)
    {
        if (Term__Cup__Mug__Combine__Rose__White(Id) || Term__Cup__Tea__Combine__Rose__White(Id) || Term__Cup__Eastern__Combine__Rose__White(Id) || Term__Cup__Glass__Long__Combine__Rose__White(Id) || Term__Cup__Beer__Combine__Rose__White(Id) || Term__Cup__Glass__Wine__Combine__Rose__White(Id) || Term__Cup__Glass__Juice__Combine__Rose__White(Id) || Term__Bottle__Combine__Rose__White(Id)) return true;
        return false;
    }

    /// <summary>
    /// True for any mug, tea cup or eastern cup Id, hot or plain, because each underlying test
    /// includes both the plain and the hot IDs. It marks the cup kinds that have a hot variant, not
    /// cups that are currently hot.
    /// </summary>
    public bool Term__Cup__Hot(int Id)
    {
        if (Term__Cup__Mug(Id) || Term__Cup__Tea(Id) || Term__Cup__Eastern(Id)) return true;
        return false;
    }
    /// <summary>
    /// Reads the step of the shared cup_Hot animation, stores the value to use in ts.tp.step and
    /// returns it. A step of 4 is replaced by 2 and every other step passes through, so steps 1, 2,
    /// 3 and 4 give 1, 2, 3 and 2. The write to ts.tp.step happens on every call, so the tp state
    /// keeps the last value chosen.
    /// </summary>
    int Cup__Hot__Step()
    {
        if (ts.animation.types[ts.animation._id.cup_Hot].step == 4) Set(ref ts.tp.step, 2);
        else Set(ref ts.tp.step, ts.animation.types[ts.animation._id.cup_Hot].step);
        return ts.tp.step;
    }
    /// <summary>
    /// Two-layer hot layout. After the reset, layer 0 gets the hot overlay name and layer 1 the cup
    /// name. Then the overlay is lifted, faded and given the Step frame, and the cup is drawn at
    /// frame 0 in white. Both names are written before either layer is refreshed.
    /// </summary>
    void Cup__Hot__Set(int Id, int Step, string Sprite_Name, float Position_Y_Offset)
    {
        // The layer count of 2 matches the two indices written below. The empty string and false
        // are passed through to the reset as they stand.
        ts.Tile_Reset_Multi(Id, 2, string.Empty, false);

        int i = 0;
        // Index 0 holds the overlay, and index 1, set next, holds the container sprite passed in
        // by the mug, tea or eastern wrapper.
        ts._Set_Sprite_Name(_cup.sprite_Name.hot, i);
        i++;
        ts._Set_Sprite_Name(Sprite_Name, i);

        i++;
        // i is 2 here, and Zero takes it by reference before the next four calls use it. Those
        // calls go to the layer Zero leaves it on, and the following increment reaches the next
        // one. With i back at 0, that is the overlay and then the cup.
        Zero(ref i);
        // Lift by Position_Y_Offset (5 for mugs, 4 for tea and eastern cups), half alpha, and the
        // Step frame, which is the Cup__Hot__Step value at runtime or 1 from a Slot call.
        PosAddY(ts.tp.objs[i], Position_Y_Offset);
        ts._Sprite_Alpha(.5f, i);
        ts._Sprite_Refresh(Step, i);

        i++;
        // The cup layer stays on frame 0 and is tinted white, so only the overlay animates.
        ts._Sprite_Refresh(0, i);
        ts._Sprite_Color(_Palette.white, i);
    }
    /// <summary>
    /// First half of every combine layout: it resets the tile to two layers, then draws the flower
    /// or rose on layer 0. Each caller draws the container on layer 1 only after this returns,
    /// which keeps the reset ahead of every layer write.
    /// </summary>
    void Cup__Combine__Set__Combine(int Id, int Step, int X, int Y, float Position_Y_Offset)
    {
        ts.Tile_Reset_Multi(Id, 2, string.Empty, false);

        Combine(Id, Step, X, Y, 0, Position_Y_Offset);
    }
    void Cup__Combine__Set__Cup(string Sprite_Name, bool Term_Left, bool Term_Right, int I)
    {
        int i = I;
        ts._Set_Sprite_Name(Sprite_Name, i);
        if (Term_Left) ScaleSetX(ts.tp.objs[i], left);
        else if (Term_Right) ScaleSetX(ts.tp.objs[i], right);
        ts._Sprite_Refresh(0, i);
        ts._Sprite_Color(_Palette.white, i);
    }

    /// <summary>
    /// Any mug Id, plain or hot, on either side. The right IDs come from the visible id group and
    /// the left IDs from the hide group.
    /// </summary>
    public bool Term__Cup__Mug(int Id)
    {
        if (Term__Cup__Mug__Right(Id) || Term__Cup__Mug__Left(Id)) return true;
        return false;
    }
    /// <summary>
    /// Right-facing mug: the plain Id or the hot one.
    /// </summary>
    public bool Term__Cup__Mug__Right(int Id)
    {
        if (Id == _Tile.id.drink.cup.mug.white.right || Id == _Tile.id.drink.cup.mug.white.hot_Right) return true;
        return false;
    }
    /// <summary>
    /// Left-facing mug: the plain Id or the hot one, both under the hide group.
    /// </summary>
    public bool Term__Cup__Mug__Left(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.mug.white.left || Id == _Tile.id.drink.hide.cup.mug.white.hot_Left) return true;
        return false;
    }
    /// <summary>
    /// Hot mug on either side. _Set tests this before the mug combine range, so these two IDs never
    /// reach the combine layout.
    /// </summary>
    public bool Term__Cup__Mug__Hot(int Id)
    {
        if (Id == _Tile.id.drink.cup.mug.white.hot_Right || Id == _Tile.id.drink.hide.cup.mug.white.hot_Left) return true;
        return false;
    }
    /// <summary>
    /// Runtime hot mug. Its overlay frame follows the shared cup_Hot animation through
    /// Cup__Hot__Step, which also updates ts.tp.step.
    /// </summary>
    void Cup__Mug__Hot(int Id)
    {
        Cup__Mug__Hot__Set(Id, Cup__Hot__Step());
    }
    /// <summary>
    /// Public fixed hot mug layout at overlay frame 1. It does not read the animation and leaves
    /// ts.tp.step as it is.
    /// </summary>
    public void Cup__Mug__Hot__Slot(int Id)
    {
        Cup__Mug__Hot__Set(Id, 1);
    }
    /// <summary>
    /// Mug sprite with the overlay lifted by 5, the largest hot offset of the three cup kinds.
    /// </summary>
    void Cup__Mug__Hot__Set(int Id, int Step)
    {
        Cup__Hot__Set(Id, Step, _cup.sprite_Name.mug, 5);
    }

    /// <summary>
    /// Mug combine on either side. The same two side tests are passed separately to
    /// Cup__Combine__Set__Cup to choose the mirror.
    /// </summary>
    public bool Term__Cup__Mug__Combine(int Id)
    {
        if (Term__Cup__Mug__Combine__Right(Id) || Term__Cup__Mug__Combine__Left(Id)) return true;
        return false;
    }
    /// <summary>
    /// Range test over the IDs from single yellow to rose white under _right. Every right-side mug
    /// flower and rose Id must fall between these two ends for this test to agree with the
    /// per-colour tests, and any other Id placed between them would also count as a right mug
    /// combine.
    /// </summary>
    public bool Term__Cup__Mug__Combine__Right(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.drink.hide.cup.mug.white._right.flowers.single.yellow, _Tile.id.drink.hide.cup.mug.white._right.flowers.rose.white)) return true;
        return false;
    }
    /// <summary>
    /// Same range test for the left group. If it overlapped the right range, an overlapping Id
    /// would count as left, and Cup__Combine__Set__Cup would mirror it as left, because left is
    /// checked first.
    /// </summary>
    public bool Term__Cup__Mug__Combine__Left(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.drink.hide.cup.mug.white._left.flowers.single.yellow, _Tile.id.drink.hide.cup.mug.white._left.flowers.rose.white)) return true;
        return false;
    }
    /// <summary>
    /// Mug flower (not rose) on either side: any of the three types.
    /// </summary>
    bool Term__Cup__Mug__Combine__Flower(int Id)
    {
        if (Term__Cup__Mug__Combine__Flower__Type__Single(Id) || Term__Cup__Mug__Combine__Flower__Type__Step_2(Id) || Term__Cup__Mug__Combine__Flower__Type__Step_1(Id)) return true;
        return false;
    }
    /// <summary>
    /// Public test for the five single colours on mugs. It feeds the container-wide single
    /// aggregate that decides animation in Combine.
    /// </summary>
    public bool Term__Cup__Mug__Combine__Flower__Type__Single(int Id)
    {
        if (Term__Cup__Mug__Combine__Flower__Single__Yellow(Id) || Term__Cup__Mug__Combine__Flower__Single__White(Id) || Term__Cup__Mug__Combine__Flower__Single__Red(Id) || Term__Cup__Mug__Combine__Flower__Single__Green(Id) || Term__Cup__Mug__Combine__Flower__Single__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Each mug colour test compares against both the right and the left Id, so the side never
    /// changes the flower suffix; only the cup mirroring depends on side.
    /// </summary>
    public bool Term__Cup__Mug__Combine__Flower__Single__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.mug.white._right.flowers.single.yellow || Id == _Tile.id.drink.hide.cup.mug.white._left.flowers.single.yellow) return true;
        return false;
    }
    /// <summary>
    /// White single flower on a mug, either side.
    /// </summary>
    public bool Term__Cup__Mug__Combine__Flower__Single__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.mug.white._right.flowers.single.white || Id == _Tile.id.drink.hide.cup.mug.white._left.flowers.single.white) return true;
        return false;
    }
    /// <summary>
    /// Red single flower on a mug, either side.
    /// </summary>
    public bool Term__Cup__Mug__Combine__Flower__Single__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.mug.white._right.flowers.single.red || Id == _Tile.id.drink.hide.cup.mug.white._left.flowers.single.red) return true;
        return false;
    }
    /// <summary>
    /// Green single flower on a mug, either side.
    /// </summary>
    public bool Term__Cup__Mug__Combine__Flower__Single__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.mug.white._right.flowers.single.green || Id == _Tile.id.drink.hide.cup.mug.white._left.flowers.single.green) return true;
        return false;
    }
    /// <summary>
    /// Blue single flower on a mug, either side.
    /// </summary>
    public bool Term__Cup__Mug__Combine__Flower__Single__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.mug.white._right.flowers.single.blue || Id == _Tile.id.drink.hide.cup.mug.white._left.flowers.single.blue) return true;
        return false;
    }
    /// <summary>
    /// Step_2 flowers on mugs. This test is private, while the single-type test above is public.
    /// </summary>
    bool Term__Cup__Mug__Combine__Flower__Type__Step_2(int Id)
    {
        if (Term__Cup__Mug__Combine__Flower__Step_2__Yellow(Id) || Term__Cup__Mug__Combine__Flower__Step_2__White(Id) || Term__Cup__Mug__Combine__Flower__Step_2__Red(Id) || Term__Cup__Mug__Combine__Flower__Step_2__Green(Id) || Term__Cup__Mug__Combine__Flower__Step_2__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Yellow step_2 mug flower, right or left. The four tests that follow cover the other colours
    /// the same way.
    /// </summary>
    public bool Term__Cup__Mug__Combine__Flower__Step_2__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.mug.white._right.flowers.step_2.yellow || Id == _Tile.id.drink.hide.cup.mug.white._left.flowers.step_2.yellow) return true;
        return false;
    }
    public bool Term__Cup__Mug__Combine__Flower__Step_2__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.mug.white._right.flowers.step_2.white || Id == _Tile.id.drink.hide.cup.mug.white._left.flowers.step_2.white) return true;
        return false;
    }
    public bool Term__Cup__Mug__Combine__Flower__Step_2__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.mug.white._right.flowers.step_2.red || Id == _Tile.id.drink.hide.cup.mug.white._left.flowers.step_2.red) return true;
        return false;
    }
    public bool Term__Cup__Mug__Combine__Flower__Step_2__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.mug.white._right.flowers.step_2.green || Id == _Tile.id.drink.hide.cup.mug.white._left.flowers.step_2.green) return true;
        return false;
    }
    public bool Term__Cup__Mug__Combine__Flower__Step_2__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.mug.white._right.flowers.step_2.blue || Id == _Tile.id.drink.hide.cup.mug.white._left.flowers.step_2.blue) return true;
        return false;
    }
    /// <summary>
    /// Step_1 flowers on mugs, the five colours below.
    /// </summary>
    bool Term__Cup__Mug__Combine__Flower__Type__Step_1(int Id)
    {
        if (Term__Cup__Mug__Combine__Flower__Step_1__Yellow(Id) || Term__Cup__Mug__Combine__Flower__Step_1__White(Id) || Term__Cup__Mug__Combine__Flower__Step_1__Red(Id) || Term__Cup__Mug__Combine__Flower__Step_1__Green(Id) || Term__Cup__Mug__Combine__Flower__Step_1__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Yellow step_1 mug flower, either side. The step_1 colours mirror step_2, with the step_1 Id
    /// group.
    /// </summary>
    public bool Term__Cup__Mug__Combine__Flower__Step_1__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.mug.white._right.flowers.step_1.yellow || Id == _Tile.id.drink.hide.cup.mug.white._left.flowers.step_1.yellow) return true;
        return false;
    }
    public bool Term__Cup__Mug__Combine__Flower__Step_1__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.mug.white._right.flowers.step_1.white || Id == _Tile.id.drink.hide.cup.mug.white._left.flowers.step_1.white) return true;
        return false;
    }
    public bool Term__Cup__Mug__Combine__Flower__Step_1__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.mug.white._right.flowers.step_1.red || Id == _Tile.id.drink.hide.cup.mug.white._left.flowers.step_1.red) return true;
        return false;
    }
    public bool Term__Cup__Mug__Combine__Flower__Step_1__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.mug.white._right.flowers.step_1.green || Id == _Tile.id.drink.hide.cup.mug.white._left.flowers.step_1.green) return true;
        return false;
    }
    public bool Term__Cup__Mug__Combine__Flower__Step_1__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.mug.white._right.flowers.step_1.blue || Id == _Tile.id.drink.hide.cup.mug.white._left.flowers.step_1.blue) return true;
        return false;
    }
    /// <summary>
    /// Per-colour unions over the three flower types for mugs. The container-wide colour aggregates
    /// call these, so they decide the colour suffix Combine appends for mug flowers.
    /// </summary>
    bool Term__Cup__Mug__Combine__Flower__Color__Yellow(int Id)
    {
        if (Term__Cup__Mug__Combine__Flower__Single__Yellow(Id) || Term__Cup__Mug__Combine__Flower__Step_2__Yellow(Id) || Term__Cup__Mug__Combine__Flower__Step_1__Yellow(Id)) return true;
        return false;
    }
    /// <summary>
    /// White mug flower of any type.
    /// </summary>
    bool Term__Cup__Mug__Combine__Flower__Color__White(int Id)
    {
        if (Term__Cup__Mug__Combine__Flower__Single__White(Id) || Term__Cup__Mug__Combine__Flower__Step_2__White(Id) || Term__Cup__Mug__Combine__Flower__Step_1__White(Id)) return true;
        return false;
    }
    /// <summary>
    /// Red mug flower of any type.
    /// </summary>
    bool Term__Cup__Mug__Combine__Flower__Color__Red(int Id)
    {
        if (Term__Cup__Mug__Combine__Flower__Single__Red(Id) || Term__Cup__Mug__Combine__Flower__Step_2__Red(Id) || Term__Cup__Mug__Combine__Flower__Step_1__Red(Id)) return true;
        return false;
    }
    /// <summary>
    /// Green mug flower of any type.
    /// </summary>
    bool Term__Cup__Mug__Combine__Flower__Color__Green(int Id)
    {
        if (Term__Cup__Mug__Combine__Flower__Single__Green(Id) || Term__Cup__Mug__Combine__Flower__Step_2__Green(Id) || Term__Cup__Mug__Combine__Flower__Step_1__Green(Id)) return true;
        return false;
    }
    /// <summary>
    /// Blue mug flower of any type.
    /// </summary>
    bool Term__Cup__Mug__Combine__Flower__Color__Blue(int Id)
    {
        if (Term__Cup__Mug__Combine__Flower__Single__Blue(Id) || Term__Cup__Mug__Combine__Flower__Step_2__Blue(Id) || Term__Cup__Mug__Combine__Flower__Step_1__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Rose on a mug, any of four colours, either side. It feeds Term__Combine__Rose.
    /// </summary>
    bool Term__Cup__Mug__Combine__Rose(int Id)
    {
        if (Term__Cup__Mug__Combine__Rose__Red(Id) || Term__Cup__Mug__Combine__Rose__Pink(Id) || Term__Cup__Mug__Combine__Rose__Yellow(Id) || Term__Cup__Mug__Combine__Rose__White(Id)) return true;
        return false;
    }
    /// <summary>
    /// Red mug rose on either side. Pink, yellow and white follow with the same two-Id pattern.
    /// </summary>
    public bool Term__Cup__Mug__Combine__Rose__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.mug.white._right.flowers.rose.red || Id == _Tile.id.drink.hide.cup.mug.white._left.flowers.rose.red) return true;
        return false;
    }
    public bool Term__Cup__Mug__Combine__Rose__Pink(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.mug.white._right.flowers.rose.pink || Id == _Tile.id.drink.hide.cup.mug.white._left.flowers.rose.pink) return true;
        return false;
    }
    public bool Term__Cup__Mug__Combine__Rose__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.mug.white._right.flowers.rose.yellow || Id == _Tile.id.drink.hide.cup.mug.white._left.flowers.rose.yellow) return true;
        return false;
    }
    public bool Term__Cup__Mug__Combine__Rose__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.mug.white._right.flowers.rose.white || Id == _Tile.id.drink.hide.cup.mug.white._left.flowers.rose.white) return true;
        return false;
    }
    /// <summary>
    /// Runtime mug combine from _Set. The flower animation step and the tile's X and Y reach
    /// Combine, where they matter only for single flowers.
    /// </summary>
    void Cup__Mug__Combine(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        Cup__Mug__Combine__Set(Id, ts.animation.types[ts.animation._id.flower].step, X, Y);
    }
    /// <summary>
    /// Public preview form of the mug combine layout: step 1 at 0,0, so the result does not depend
    /// on animation time or map position.
    /// </summary>
    public void Cup__Mug__Combine__Slot(int Id)
    {
        Cup__Mug__Combine__Set(Id, 1, 0, 0);
    }
    /// <summary>
    /// Flower on layer 0 lifted by 3, then the mug on layer 1, mirrored by side. The defaults equal
    /// the Slot arguments, so calling this with only an Id gives the same layout as
    /// Cup__Mug__Combine__Slot.
    /// </summary>
    public void Cup__Mug__Combine__Set(int Id, int Step = 1, int X = 0, int Y = 0)
    {
        Cup__Combine__Set__Combine(Id, Step, X, Y, _cup_Mug_Combine.position_Y);
        Cup__Combine__Set__Cup(_cup.sprite_Name.mug, Term__Cup__Mug__Combine__Left(Id), Term__Cup__Mug__Combine__Right(Id), 1);
    }

    /// <summary>
    /// Any tea cup Id, plain or hot, on either side. Like the mugs, the right IDs sit in the
    /// visible group and the left IDs in hide.
    /// </summary>
    public bool Term__Cup__Tea(int Id)
    {
        if (Term__Cup__Tea__Right(Id) || Term__Cup__Tea__Left(Id)) return true;
        return false;
    }
    /// <summary>
    /// Right-facing tea cup: the plain Id or the hot one.
    /// </summary>
    public bool Term__Cup__Tea__Right(int Id)
    {
        if (Id == _Tile.id.drink.cup.tea.white.right || Id == _Tile.id.drink.cup.tea.white.hot_Right) return true;
        return false;
    }
    /// <summary>
    /// Left-facing tea cup from the hide group: the plain Id or the hot one.
    /// </summary>
    public bool Term__Cup__Tea__Left(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.tea.white.left || Id == _Tile.id.drink.hide.cup.tea.white.hot_Left) return true;
        return false;
    }
    /// <summary>
    /// Hot tea cup on either side. _Set tests this before the tea combine range.
    /// </summary>
    public bool Term__Cup__Tea__Hot(int Id)
    {
        if (Id == _Tile.id.drink.cup.tea.white.hot_Right || Id == _Tile.id.drink.hide.cup.tea.white.hot_Left) return true;
        return false;
    }
    /// <summary>
    /// Runtime hot tea cup. The overlay frame comes from Cup__Hot__Step, which maps step 4 to 2.
    /// </summary>
    void Cup__Tea__Hot(int Id)
    {
        Cup__Tea__Hot__Set(Id, Cup__Hot__Step());
    }
    /// <summary>
    /// Public fixed hot tea layout at overlay frame 1.
    /// </summary>
    public void Cup__Tea__Hot__Slot(int Id)
    {
        Cup__Tea__Hot__Set(Id, 1);
    }
    /// <summary>
    /// Tea sprite with the overlay lifted by 4, one less than the mug's 5.
    /// </summary>
    void Cup__Tea__Hot__Set(int Id, int Step)
    {
        Cup__Hot__Set(Id, Step, _cup.sprite_Name.tea, 4);
    }

    /// <summary>
    /// Tea combine on either side. It is public like the mug version and built from the two range
    /// tests below.
    /// </summary>
    public bool Term__Cup__Tea__Combine(int Id)
    {
        if (Term__Cup__Tea__Combine__Right(Id) || Term__Cup__Tea__Combine__Left(Id)) return true;
        return false;
    }
    /// <summary>
    /// Right tea range from single yellow to rose white under _right. The contiguity rule of the
    /// mug ranges applies here too.
    /// </summary>
    public bool Term__Cup__Tea__Combine__Right(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.drink.hide.cup.tea.white._right.flowers.single.yellow, _Tile.id.drink.hide.cup.tea.white._right.flowers.rose.white)) return true;
        return false;
    }
    /// <summary>
    /// Left tea range. If it overlapped the right one, the cup would be mirrored as left, because
    /// the left flag is checked first.
    /// </summary>
    public bool Term__Cup__Tea__Combine__Left(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.drink.hide.cup.tea.white._left.flowers.single.yellow, _Tile.id.drink.hide.cup.tea.white._left.flowers.rose.white)) return true;
        return false;
    }
    /// <summary>
    /// Tea flower (not rose), any type. This test is public, whereas the matching mug test is
    /// private; their logic is the same.
    /// </summary>
    public bool Term__Cup__Tea__Combine__Flower(int Id)
    {
        if (Term__Cup__Tea__Combine__Flower__Type__Single(Id) || Term__Cup__Tea__Combine__Flower__Type__Step_2(Id) || Term__Cup__Tea__Combine__Flower__Type__Step_1(Id)) return true;
        return false;
    }
    /// <summary>
    /// Five single colours on tea cups, each test matching both sides.
    /// </summary>
    public bool Term__Cup__Tea__Combine__Flower__Type__Single(int Id)
    {
        if (Term__Cup__Tea__Combine__Flower__Single__Yellow(Id) || Term__Cup__Tea__Combine__Flower__Single__White(Id) || Term__Cup__Tea__Combine__Flower__Single__Red(Id) || Term__Cup__Tea__Combine__Flower__Single__Green(Id) || Term__Cup__Tea__Combine__Flower__Single__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Yellow single tea flower, either side. The next four tests follow the same pair pattern.
    /// </summary>
    public bool Term__Cup__Tea__Combine__Flower__Single__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.tea.white._right.flowers.single.yellow || Id == _Tile.id.drink.hide.cup.tea.white._left.flowers.single.yellow) return true;
        return false;
    }
    public bool Term__Cup__Tea__Combine__Flower__Single__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.tea.white._right.flowers.single.white || Id == _Tile.id.drink.hide.cup.tea.white._left.flowers.single.white) return true;
        return false;
    }
    public bool Term__Cup__Tea__Combine__Flower__Single__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.tea.white._right.flowers.single.red || Id == _Tile.id.drink.hide.cup.tea.white._left.flowers.single.red) return true;
        return false;
    }
    public bool Term__Cup__Tea__Combine__Flower__Single__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.tea.white._right.flowers.single.green || Id == _Tile.id.drink.hide.cup.tea.white._left.flowers.single.green) return true;
        return false;
    }
    public bool Term__Cup__Tea__Combine__Flower__Single__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.tea.white._right.flowers.single.blue || Id == _Tile.id.drink.hide.cup.tea.white._left.flowers.single.blue) return true;
        return false;
    }
    /// <summary>
    /// Step_2 tea flowers, five colours.
    /// </summary>
    bool Term__Cup__Tea__Combine__Flower__Type__Step_2(int Id)
    {
        if (Term__Cup__Tea__Combine__Flower__Step_2__Yellow(Id) || Term__Cup__Tea__Combine__Flower__Step_2__White(Id) || Term__Cup__Tea__Combine__Flower__Step_2__Red(Id) || Term__Cup__Tea__Combine__Flower__Step_2__Green(Id) || Term__Cup__Tea__Combine__Flower__Step_2__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Yellow step_2 tea flower, either side.
    /// </summary>
    public bool Term__Cup__Tea__Combine__Flower__Step_2__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.tea.white._right.flowers.step_2.yellow || Id == _Tile.id.drink.hide.cup.tea.white._left.flowers.step_2.yellow) return true;
        return false;
    }
    public bool Term__Cup__Tea__Combine__Flower__Step_2__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.tea.white._right.flowers.step_2.white || Id == _Tile.id.drink.hide.cup.tea.white._left.flowers.step_2.white) return true;
        return false;
    }
    public bool Term__Cup__Tea__Combine__Flower__Step_2__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.tea.white._right.flowers.step_2.red || Id == _Tile.id.drink.hide.cup.tea.white._left.flowers.step_2.red) return true;
        return false;
    }
    public bool Term__Cup__Tea__Combine__Flower__Step_2__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.tea.white._right.flowers.step_2.green || Id == _Tile.id.drink.hide.cup.tea.white._left.flowers.step_2.green) return true;
        return false;
    }
    public bool Term__Cup__Tea__Combine__Flower__Step_2__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.tea.white._right.flowers.step_2.blue || Id == _Tile.id.drink.hide.cup.tea.white._left.flowers.step_2.blue) return true;
        return false;
    }
    /// <summary>
    /// Step_1 tea flowers, five colours.
    /// </summary>
    bool Term__Cup__Tea__Combine__Flower__Type__Step_1(int Id)
    {
        if (Term__Cup__Tea__Combine__Flower__Step_1__Yellow(Id) || Term__Cup__Tea__Combine__Flower__Step_1__White(Id) || Term__Cup__Tea__Combine__Flower__Step_1__Red(Id) || Term__Cup__Tea__Combine__Flower__Step_1__Green(Id) || Term__Cup__Tea__Combine__Flower__Step_1__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Yellow step_1 tea flower, either side.
    /// </summary>
    public bool Term__Cup__Tea__Combine__Flower__Step_1__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.tea.white._right.flowers.step_1.yellow || Id == _Tile.id.drink.hide.cup.tea.white._left.flowers.step_1.yellow) return true;
        return false;
    }
    public bool Term__Cup__Tea__Combine__Flower__Step_1__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.tea.white._right.flowers.step_1.white || Id == _Tile.id.drink.hide.cup.tea.white._left.flowers.step_1.white) return true;
        return false;
    }
    public bool Term__Cup__Tea__Combine__Flower__Step_1__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.tea.white._right.flowers.step_1.red || Id == _Tile.id.drink.hide.cup.tea.white._left.flowers.step_1.red) return true;
        return false;
    }
    public bool Term__Cup__Tea__Combine__Flower__Step_1__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.tea.white._right.flowers.step_1.green || Id == _Tile.id.drink.hide.cup.tea.white._left.flowers.step_1.green) return true;
        return false;
    }
    public bool Term__Cup__Tea__Combine__Flower__Step_1__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.tea.white._right.flowers.step_1.blue || Id == _Tile.id.drink.hide.cup.tea.white._left.flowers.step_1.blue) return true;
        return false;
    }
    /// <summary>
    /// Per-colour unions over the tea flower types. They feed the container-wide colour aggregates
    /// read by Combine.
    /// </summary>
    bool Term__Cup__Tea__Combine__Flower__Color__Yellow(int Id)
    {
        if (Term__Cup__Tea__Combine__Flower__Single__Yellow(Id) || Term__Cup__Tea__Combine__Flower__Step_2__Yellow(Id) || Term__Cup__Tea__Combine__Flower__Step_1__Yellow(Id)) return true;
        return false;
    }
    bool Term__Cup__Tea__Combine__Flower__Color__White(int Id)
    {
        if (Term__Cup__Tea__Combine__Flower__Single__White(Id) || Term__Cup__Tea__Combine__Flower__Step_2__White(Id) || Term__Cup__Tea__Combine__Flower__Step_1__White(Id)) return true;
        return false;
    }
    bool Term__Cup__Tea__Combine__Flower__Color__Red(int Id)
    {
        if (Term__Cup__Tea__Combine__Flower__Single__Red(Id) || Term__Cup__Tea__Combine__Flower__Step_2__Red(Id) || Term__Cup__Tea__Combine__Flower__Step_1__Red(Id)) return true;
        return false;
    }
    bool Term__Cup__Tea__Combine__Flower__Color__Green(int Id)
    {
        if (Term__Cup__Tea__Combine__Flower__Single__Green(Id) || Term__Cup__Tea__Combine__Flower__Step_2__Green(Id) || Term__Cup__Tea__Combine__Flower__Step_1__Green(Id)) return true;
        return false;
    }
    bool Term__Cup__Tea__Combine__Flower__Color__Blue(int Id)
    {
        if (Term__Cup__Tea__Combine__Flower__Single__Blue(Id) || Term__Cup__Tea__Combine__Flower__Step_2__Blue(Id) || Term__Cup__Tea__Combine__Flower__Step_1__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Rose on a tea cup, four colours, either side.
    /// </summary>
    bool Term__Cup__Tea__Combine__Rose(int Id)
    {
        if (Term__Cup__Tea__Combine__Rose__Red(Id) || Term__Cup__Tea__Combine__Rose__Pink(Id) || Term__Cup__Tea__Combine__Rose__Yellow(Id) || Term__Cup__Tea__Combine__Rose__White(Id)) return true;
        return false;
    }
    /// <summary>
    /// Red tea rose, either side. Pink, yellow and white follow.
    /// </summary>
    public bool Term__Cup__Tea__Combine__Rose__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.tea.white._right.flowers.rose.red || Id == _Tile.id.drink.hide.cup.tea.white._left.flowers.rose.red) return true;
        return false;
    }
    public bool Term__Cup__Tea__Combine__Rose__Pink(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.tea.white._right.flowers.rose.pink || Id == _Tile.id.drink.hide.cup.tea.white._left.flowers.rose.pink) return true;
        return false;
    }
    public bool Term__Cup__Tea__Combine__Rose__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.tea.white._right.flowers.rose.yellow || Id == _Tile.id.drink.hide.cup.tea.white._left.flowers.rose.yellow) return true;
        return false;
    }
    public bool Term__Cup__Tea__Combine__Rose__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.tea.white._right.flowers.rose.white || Id == _Tile.id.drink.hide.cup.tea.white._left.flowers.rose.white) return true;
        return false;
    }
    /// <summary>
    /// Runtime tea combine: the flower animation step and tile coordinates reach Combine.
    /// </summary>
    void Cup__Tea__Combine(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        Cup__Tea__Combine__Set(Id, ts.animation.types[ts.animation._id.flower].step, X, Y);
    }
    /// <summary>
    /// Public tea combine preview at step 1, position 0,0.
    /// </summary>
    public void Cup__Tea__Combine__Slot(int Id)
    {
        Cup__Tea__Combine__Set(Id, 1, 0, 0);
    }
    /// <summary>
    /// Flower lifted by 2, then the tea cup on layer 1, mirrored through the shared helper by the
    /// left and right range tests.
    /// </summary>
    public void Cup__Tea__Combine__Set(int Id, int Step = 1, int X = 0, int Y = 0)
    {
        Cup__Combine__Set__Combine(Id, Step, X, Y, _cup_Tea_Combine.position_Y);
        Cup__Combine__Set__Cup(_cup.sprite_Name.tea, Term__Cup__Tea__Combine__Left(Id), Term__Cup__Tea__Combine__Right(Id), 1);
    }

    /// <summary>
    /// Eastern cups have no sides. There is one standard Id and one hot Id, both in the visible
    /// group.
    /// </summary>
    public bool Term__Cup__Eastern(int Id)
    {
        if (Id == _Tile.id.drink.cup.eastern.standard || Id == _Tile.id.drink.cup.eastern.hot) return true;
        return false;
    }
    /// <summary>
    /// The single hot eastern Id. _Set tests it before the eastern combine test.
    /// </summary>
    public bool Term__Cup__Eastern__Hot(int Id)
    {
        if (Id == _Tile.id.drink.cup.eastern.hot) return true;
        return false;
    }
    /// <summary>
    /// Runtime hot eastern cup, animated through Cup__Hot__Step like the mug and tea cups.
    /// </summary>
    void Cup__Eastern__Hot(int Id)
    {
        Cup__Eastern__Hot__Set(Id, Cup__Hot__Step());
    }
    /// <summary>
    /// Public fixed hot eastern layout at overlay frame 1.
    /// </summary>
    public void Cup__Eastern__Hot__Slot(int Id)
    {
        Cup__Eastern__Hot__Set(Id, 1);
    }
    /// <summary>
    /// Eastern sprite with the overlay lifted by 4, the same as tea.
    /// </summary>
    void Cup__Eastern__Hot__Set(int Id, int Step)
    {
        Cup__Hot__Set(Id, Step, _cup.sprite_Name.eastern, 4);
    }

    /// <summary>
    /// Eastern combine is an explicit union of listed flower and rose IDs rather than a range, so
    /// it does not depend on those IDs being contiguous.
    /// </summary>
    public bool Term__Cup__Eastern__Combine(int Id)
    {
        if (Term__Cup__Eastern__Combine__Flower(Id) || Term__Cup__Eastern__Combine__Rose(Id)) return true;
        return false;
    }
    /// <summary>
    /// Eastern flower of any type, from the three explicit lists below.
    /// </summary>
    bool Term__Cup__Eastern__Combine__Flower(int Id)
    {
        if (Term__Cup__Eastern__Combine__Flower__Type__Single(Id) || Term__Cup__Eastern__Combine__Flower__Type__Step_2(Id) || Term__Cup__Eastern__Combine__Flower__Type__Step_1(Id)) return true;
        return false;
    }
    /// <summary>
    /// Five single eastern IDs. There is only one flowers group with no side pairs, so each colour
    /// is a single comparison.
    /// </summary>
    public bool Term__Cup__Eastern__Combine__Flower__Type__Single(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.eastern.flowers.single.yellow || Id == _Tile.id.drink.hide.cup.eastern.flowers.single.white || Id == _Tile.id.drink.hide.cup.eastern.flowers.single.red || Id == _Tile.id.drink.hide.cup.eastern.flowers.single.green || Id == _Tile.id.drink.hide.cup.eastern.flowers.single.blue) return true;
        return false;
    }
    /// <summary>
    /// Five step_2 eastern IDs.
    /// </summary>
    bool Term__Cup__Eastern__Combine__Flower__Type__Step_2(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.eastern.flowers.step_2.yellow || Id == _Tile.id.drink.hide.cup.eastern.flowers.step_2.white || Id == _Tile.id.drink.hide.cup.eastern.flowers.step_2.red || Id == _Tile.id.drink.hide.cup.eastern.flowers.step_2.green || Id == _Tile.id.drink.hide.cup.eastern.flowers.step_2.blue) return true;
        return false;
    }
    /// <summary>
    /// Five step_1 eastern IDs.
    /// </summary>
    bool Term__Cup__Eastern__Combine__Flower__Type__Step_1(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.eastern.flowers.step_1.yellow || Id == _Tile.id.drink.hide.cup.eastern.flowers.step_1.white || Id == _Tile.id.drink.hide.cup.eastern.flowers.step_1.red || Id == _Tile.id.drink.hide.cup.eastern.flowers.step_1.green || Id == _Tile.id.drink.hide.cup.eastern.flowers.step_1.blue) return true;
        return false;
    }
    /// <summary>
    /// Eastern colour tests list the single, step_2 and step_1 IDs directly instead of calling
    /// per-type helpers. They give the same answers as the other containers' helper-based tests.
    /// </summary>
    bool Term__Cup__Eastern__Combine__Flower__Color__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.eastern.flowers.single.yellow || Id == _Tile.id.drink.hide.cup.eastern.flowers.step_2.yellow || Id == _Tile.id.drink.hide.cup.eastern.flowers.step_1.yellow) return true;
        return false;
    }
    /// <summary>
    /// White eastern flower of any type.
    /// </summary>
    bool Term__Cup__Eastern__Combine__Flower__Color__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.eastern.flowers.single.white || Id == _Tile.id.drink.hide.cup.eastern.flowers.step_2.white || Id == _Tile.id.drink.hide.cup.eastern.flowers.step_1.white) return true;
        return false;
    }
    /// <summary>
    /// Red eastern flower of any type.
    /// </summary>
    bool Term__Cup__Eastern__Combine__Flower__Color__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.eastern.flowers.single.red || Id == _Tile.id.drink.hide.cup.eastern.flowers.step_2.red || Id == _Tile.id.drink.hide.cup.eastern.flowers.step_1.red) return true;
        return false;
    }
    /// <summary>
    /// Green eastern flower of any type.
    /// </summary>
    bool Term__Cup__Eastern__Combine__Flower__Color__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.eastern.flowers.single.green || Id == _Tile.id.drink.hide.cup.eastern.flowers.step_2.green || Id == _Tile.id.drink.hide.cup.eastern.flowers.step_1.green) return true;
        return false;
    }
    /// <summary>
    /// Blue eastern flower of any type.
    /// </summary>
    bool Term__Cup__Eastern__Combine__Flower__Color__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.eastern.flowers.single.blue || Id == _Tile.id.drink.hide.cup.eastern.flowers.step_2.blue || Id == _Tile.id.drink.hide.cup.eastern.flowers.step_1.blue) return true;
        return false;
    }
    /// <summary>
    /// Four eastern rose IDs, listed explicitly.
    /// </summary>
    bool Term__Cup__Eastern__Combine__Rose(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.eastern.flowers.rose.red || Id == _Tile.id.drink.hide.cup.eastern.flowers.rose.pink || Id == _Tile.id.drink.hide.cup.eastern.flowers.rose.yellow || Id == _Tile.id.drink.hide.cup.eastern.flowers.rose.white) return true;
        return false;
    }
    /// <summary>
    /// The per-colour eastern rose tests are single comparisons and private, reached only through
    /// the container-wide rose colour aggregates.
    /// </summary>
    bool Term__Cup__Eastern__Combine__Rose__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.eastern.flowers.rose.red) return true;
        return false;
    }
    bool Term__Cup__Eastern__Combine__Rose__Pink(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.eastern.flowers.rose.pink) return true;
        return false;
    }
    bool Term__Cup__Eastern__Combine__Rose__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.eastern.flowers.rose.yellow) return true;
        return false;
    }
    bool Term__Cup__Eastern__Combine__Rose__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.eastern.flowers.rose.white) return true;
        return false;
    }
    /// <summary>
    /// Runtime eastern combine: the flower animation step plus tile coordinates.
    /// </summary>
    void Cup__Eastern__Combine(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        Cup__Eastern__Combine__Set(Id, ts.animation.types[ts.animation._id.flower].step, X, Y);
    }
    /// <summary>
    /// Public eastern combine preview at step 1, position 0,0.
    /// </summary>
    public void Cup__Eastern__Combine__Slot(int Id)
    {
        Cup__Eastern__Combine__Set(Id, 1, 0, 0);
    }
    /// <summary>
    /// Eastern layout: the flower is lifted by 2 on layer 0, then the cup is drawn on layer 1
    /// without the shared cup helper, so no mirroring is applied.
    /// </summary>
    public void Cup__Eastern__Combine__Set(int Id, int Step = 1, int X = 0, int Y = 0)
    {
        Cup__Combine__Set__Combine(Id, Step, X, Y, _cup_Eastern_Combine.position_Y);
        int i = 1;
        ts._Set_Sprite_Name(_cup.sprite_Name.eastern, i);
        // Uses the inherited Sprite_Refresh with the sprite slot by ref and the name just stored,
        // at frame 0, in place of ts._Sprite_Refresh. The name must be set on the line above
        // before this call.
        Sprite_Refresh(ref ts.tp.sprites[i], ts.tp.sprite_Names[i], 0);
        // Tinted white like every other container layer.
        ts._Sprite_Color(_Palette.white, i);
    }

    /// <summary>
    /// Plain long glass: any Id in the range from blue_A to purple_B. It is public and is not part
    /// of the _Set chain.
    /// </summary>
    public bool Term__Cup__Glass__Long(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.drink.cup.glass_Long.blue_A, _Tile.id.drink.cup.glass_Long.purple_B)) return true;
        return false;
    }
    /// <summary>
    /// Combine test over the eight glass colours. Each colour is checked through
    /// ts._common.Term__Flowers against that colour's flowers group.
    /// </summary>
    public bool Term__Cup__Glass__Long__Combine(int Id)
    {
        if (Term__Cup__Glass__Long__Combine__Blue_A(Id) || Term__Cup__Glass__Long__Combine__White(Id) || Term__Cup__Glass__Long__Combine__Brown_B(Id) || Term__Cup__Glass__Long__Combine__Red(Id) || Term__Cup__Glass__Long__Combine__Orange_B(Id) || Term__Cup__Glass__Long__Combine__Yellow(Id) || Term__Cup__Glass__Long__Combine__Green_A(Id) || Term__Cup__Glass__Long__Combine__Purple_B(Id)) return true;
        return false;
    }
    /// <summary>
    /// Term__Flowers is given the Id and the blue_A flowers group. The same call shape serves the
    /// other seven colours below, and the result decides both combine membership and the glass
    /// suffix.
    /// </summary>
    public bool Term__Cup__Glass__Long__Combine__Blue_A(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.cup.glass_Long.blue_A.flowers)) return true;
        return false;
    }
    /// <summary>
    /// White glass with a flower or rose.
    /// </summary>
    public bool Term__Cup__Glass__Long__Combine__White(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.cup.glass_Long.white.flowers)) return true;
        return false;
    }
    /// <summary>
    /// brown_B glass with a flower or rose.
    /// </summary>
    public bool Term__Cup__Glass__Long__Combine__Brown_B(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.cup.glass_Long.brown_B.flowers)) return true;
        return false;
    }
    /// <summary>
    /// Red glass with a flower or rose.
    /// </summary>
    public bool Term__Cup__Glass__Long__Combine__Red(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.cup.glass_Long.red.flowers)) return true;
        return false;
    }
    /// <summary>
    /// orange_B glass with a flower or rose.
    /// </summary>
    public bool Term__Cup__Glass__Long__Combine__Orange_B(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.cup.glass_Long.orange_B.flowers)) return true;
        return false;
    }
    /// <summary>
    /// Yellow glass with a flower or rose.
    /// </summary>
    public bool Term__Cup__Glass__Long__Combine__Yellow(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.cup.glass_Long.yellow.flowers)) return true;
        return false;
    }
    /// <summary>
    /// green_A glass with a flower or rose.
    /// </summary>
    public bool Term__Cup__Glass__Long__Combine__Green_A(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.cup.glass_Long.green_A.flowers)) return true;
        return false;
    }
    /// <summary>
    /// purple_B glass with a flower or rose. It is the last colour tested in both the aggregate and
    /// the renderer.
    /// </summary>
    public bool Term__Cup__Glass__Long__Combine__Purple_B(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.cup.glass_Long.purple_B.flowers)) return true;
        return false;
    }
    /// <summary>
    /// Long glass flower of any type, built from the three per-type tests below.
    /// </summary>
    bool Term__Cup__Glass__Long__Combine__Flower(int Id)
    {
        if (Term__Cup__Glass__Long__Combine__Flower__Type__Single(Id) || Term__Cup__Glass__Long__Combine__Flower__Type__Step_2(Id) || Term__Cup__Glass__Long__Combine__Flower__Type__Step_1(Id)) return true;
        return false;
    }
    /// <summary>
    /// Single flowers on any of the eight glass colours.
    /// </summary>
    public bool Term__Cup__Glass__Long__Combine__Flower__Type__Single(int Id)
    {
        if (Term__Cup__Glass__Long__Combine__Flower__Single__Yellow(Id) || Term__Cup__Glass__Long__Combine__Flower__Single__White(Id) || Term__Cup__Glass__Long__Combine__Flower__Single__Red(Id) || Term__Cup__Glass__Long__Combine__Flower__Single__Green(Id) || Term__Cup__Glass__Long__Combine__Flower__Single__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Each long glass flower colour test lists all eight glass colours explicitly. Adding a glass
    /// colour means extending every one of these lists, not only adding its Term__Flowers test
    /// above.
    /// </summary>
    public bool Term__Cup__Glass__Long__Combine__Flower__Single__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Long.blue_A.flowers.single.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.white.flowers.single.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.brown_B.flowers.single.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.red.flowers.single.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.orange_B.flowers.single.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.yellow.flowers.single.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.green_A.flowers.single.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.purple_B.flowers.single.yellow) return true;
        return false;
    }
    public bool Term__Cup__Glass__Long__Combine__Flower__Single__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Long.blue_A.flowers.single.white || Id == _Tile.id.drink.hide.cup.glass_Long.white.flowers.single.white || Id == _Tile.id.drink.hide.cup.glass_Long.brown_B.flowers.single.white || Id == _Tile.id.drink.hide.cup.glass_Long.red.flowers.single.white || Id == _Tile.id.drink.hide.cup.glass_Long.orange_B.flowers.single.white || Id == _Tile.id.drink.hide.cup.glass_Long.yellow.flowers.single.white || Id == _Tile.id.drink.hide.cup.glass_Long.green_A.flowers.single.white || Id == _Tile.id.drink.hide.cup.glass_Long.purple_B.flowers.single.white) return true;
        return false;
    }
    public bool Term__Cup__Glass__Long__Combine__Flower__Single__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Long.blue_A.flowers.single.red || Id == _Tile.id.drink.hide.cup.glass_Long.white.flowers.single.red || Id == _Tile.id.drink.hide.cup.glass_Long.brown_B.flowers.single.red || Id == _Tile.id.drink.hide.cup.glass_Long.red.flowers.single.red || Id == _Tile.id.drink.hide.cup.glass_Long.orange_B.flowers.single.red || Id == _Tile.id.drink.hide.cup.glass_Long.yellow.flowers.single.red || Id == _Tile.id.drink.hide.cup.glass_Long.green_A.flowers.single.red || Id == _Tile.id.drink.hide.cup.glass_Long.purple_B.flowers.single.red) return true;
        return false;
    }
    public bool Term__Cup__Glass__Long__Combine__Flower__Single__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Long.blue_A.flowers.single.green || Id == _Tile.id.drink.hide.cup.glass_Long.white.flowers.single.green || Id == _Tile.id.drink.hide.cup.glass_Long.brown_B.flowers.single.green || Id == _Tile.id.drink.hide.cup.glass_Long.red.flowers.single.green || Id == _Tile.id.drink.hide.cup.glass_Long.orange_B.flowers.single.green || Id == _Tile.id.drink.hide.cup.glass_Long.yellow.flowers.single.green || Id == _Tile.id.drink.hide.cup.glass_Long.green_A.flowers.single.green || Id == _Tile.id.drink.hide.cup.glass_Long.purple_B.flowers.single.green) return true;
        return false;
    }
    public bool Term__Cup__Glass__Long__Combine__Flower__Single__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Long.blue_A.flowers.single.blue || Id == _Tile.id.drink.hide.cup.glass_Long.white.flowers.single.blue || Id == _Tile.id.drink.hide.cup.glass_Long.brown_B.flowers.single.blue || Id == _Tile.id.drink.hide.cup.glass_Long.red.flowers.single.blue || Id == _Tile.id.drink.hide.cup.glass_Long.orange_B.flowers.single.blue || Id == _Tile.id.drink.hide.cup.glass_Long.yellow.flowers.single.blue || Id == _Tile.id.drink.hide.cup.glass_Long.green_A.flowers.single.blue || Id == _Tile.id.drink.hide.cup.glass_Long.purple_B.flowers.single.blue) return true;
        return false;
    }
    /// <summary>
    /// Step_2 long glass flowers, five colours.
    /// </summary>
    bool Term__Cup__Glass__Long__Combine__Flower__Type__Step_2(int Id)
    {
        if (Term__Cup__Glass__Long__Combine__Flower__Step_2__Yellow(Id) || Term__Cup__Glass__Long__Combine__Flower__Step_2__White(Id) || Term__Cup__Glass__Long__Combine__Flower__Step_2__Red(Id) || Term__Cup__Glass__Long__Combine__Flower__Step_2__Green(Id) || Term__Cup__Glass__Long__Combine__Flower__Step_2__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Yellow step_2 flower on any of the eight glass colours. The following tests repeat this list
    /// for the other flower colours.
    /// </summary>
    public bool Term__Cup__Glass__Long__Combine__Flower__Step_2__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Long.blue_A.flowers.step_2.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.white.flowers.step_2.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.brown_B.flowers.step_2.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.red.flowers.step_2.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.orange_B.flowers.step_2.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.yellow.flowers.step_2.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.green_A.flowers.step_2.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.purple_B.flowers.step_2.yellow) return true;
        return false;
    }
    public bool Term__Cup__Glass__Long__Combine__Flower__Step_2__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Long.blue_A.flowers.step_2.white || Id == _Tile.id.drink.hide.cup.glass_Long.white.flowers.step_2.white || Id == _Tile.id.drink.hide.cup.glass_Long.brown_B.flowers.step_2.white || Id == _Tile.id.drink.hide.cup.glass_Long.red.flowers.step_2.white || Id == _Tile.id.drink.hide.cup.glass_Long.orange_B.flowers.step_2.white || Id == _Tile.id.drink.hide.cup.glass_Long.yellow.flowers.step_2.white || Id == _Tile.id.drink.hide.cup.glass_Long.green_A.flowers.step_2.white || Id == _Tile.id.drink.hide.cup.glass_Long.purple_B.flowers.step_2.white) return true;
        return false;
    }
    public bool Term__Cup__Glass__Long__Combine__Flower__Step_2__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Long.blue_A.flowers.step_2.red || Id == _Tile.id.drink.hide.cup.glass_Long.white.flowers.step_2.red || Id == _Tile.id.drink.hide.cup.glass_Long.brown_B.flowers.step_2.red || Id == _Tile.id.drink.hide.cup.glass_Long.red.flowers.step_2.red || Id == _Tile.id.drink.hide.cup.glass_Long.orange_B.flowers.step_2.red || Id == _Tile.id.drink.hide.cup.glass_Long.yellow.flowers.step_2.red || Id == _Tile.id.drink.hide.cup.glass_Long.green_A.flowers.step_2.red || Id == _Tile.id.drink.hide.cup.glass_Long.purple_B.flowers.step_2.red) return true;
        return false;
    }
    public bool Term__Cup__Glass__Long__Combine__Flower__Step_2__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Long.blue_A.flowers.step_2.green || Id == _Tile.id.drink.hide.cup.glass_Long.white.flowers.step_2.green || Id == _Tile.id.drink.hide.cup.glass_Long.brown_B.flowers.step_2.green || Id == _Tile.id.drink.hide.cup.glass_Long.red.flowers.step_2.green || Id == _Tile.id.drink.hide.cup.glass_Long.orange_B.flowers.step_2.green || Id == _Tile.id.drink.hide.cup.glass_Long.yellow.flowers.step_2.green || Id == _Tile.id.drink.hide.cup.glass_Long.green_A.flowers.step_2.green || Id == _Tile.id.drink.hide.cup.glass_Long.purple_B.flowers.step_2.green) return true;
        return false;
    }
    public bool Term__Cup__Glass__Long__Combine__Flower__Step_2__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Long.blue_A.flowers.step_2.blue || Id == _Tile.id.drink.hide.cup.glass_Long.white.flowers.step_2.blue || Id == _Tile.id.drink.hide.cup.glass_Long.brown_B.flowers.step_2.blue || Id == _Tile.id.drink.hide.cup.glass_Long.red.flowers.step_2.blue || Id == _Tile.id.drink.hide.cup.glass_Long.orange_B.flowers.step_2.blue || Id == _Tile.id.drink.hide.cup.glass_Long.yellow.flowers.step_2.blue || Id == _Tile.id.drink.hide.cup.glass_Long.green_A.flowers.step_2.blue || Id == _Tile.id.drink.hide.cup.glass_Long.purple_B.flowers.step_2.blue) return true;
        return false;
    }
    /// <summary>
    /// Step_1 long glass flowers, five colours.
    /// </summary>
    bool Term__Cup__Glass__Long__Combine__Flower__Type__Step_1(int Id)
    {
        if (Term__Cup__Glass__Long__Combine__Flower__Step_1__Yellow(Id) || Term__Cup__Glass__Long__Combine__Flower__Step_1__White(Id) || Term__Cup__Glass__Long__Combine__Flower__Step_1__Red(Id) || Term__Cup__Glass__Long__Combine__Flower__Step_1__Green(Id) || Term__Cup__Glass__Long__Combine__Flower__Step_1__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Yellow step_1 flower on any glass colour. White, red, green and blue follow.
    /// </summary>
    public bool Term__Cup__Glass__Long__Combine__Flower__Step_1__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Long.blue_A.flowers.step_1.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.white.flowers.step_1.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.brown_B.flowers.step_1.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.red.flowers.step_1.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.orange_B.flowers.step_1.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.yellow.flowers.step_1.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.green_A.flowers.step_1.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.purple_B.flowers.step_1.yellow) return true;
        return false;
    }
    public bool Term__Cup__Glass__Long__Combine__Flower__Step_1__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Long.blue_A.flowers.step_1.white || Id == _Tile.id.drink.hide.cup.glass_Long.white.flowers.step_1.white || Id == _Tile.id.drink.hide.cup.glass_Long.brown_B.flowers.step_1.white || Id == _Tile.id.drink.hide.cup.glass_Long.red.flowers.step_1.white || Id == _Tile.id.drink.hide.cup.glass_Long.orange_B.flowers.step_1.white || Id == _Tile.id.drink.hide.cup.glass_Long.yellow.flowers.step_1.white || Id == _Tile.id.drink.hide.cup.glass_Long.green_A.flowers.step_1.white || Id == _Tile.id.drink.hide.cup.glass_Long.purple_B.flowers.step_1.white) return true;
        return false;
    }
    public bool Term__Cup__Glass__Long__Combine__Flower__Step_1__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Long.blue_A.flowers.step_1.red || Id == _Tile.id.drink.hide.cup.glass_Long.white.flowers.step_1.red || Id == _Tile.id.drink.hide.cup.glass_Long.brown_B.flowers.step_1.red || Id == _Tile.id.drink.hide.cup.glass_Long.red.flowers.step_1.red || Id == _Tile.id.drink.hide.cup.glass_Long.orange_B.flowers.step_1.red || Id == _Tile.id.drink.hide.cup.glass_Long.yellow.flowers.step_1.red || Id == _Tile.id.drink.hide.cup.glass_Long.green_A.flowers.step_1.red || Id == _Tile.id.drink.hide.cup.glass_Long.purple_B.flowers.step_1.red) return true;
        return false;
    }
    public bool Term__Cup__Glass__Long__Combine__Flower__Step_1__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Long.blue_A.flowers.step_1.green || Id == _Tile.id.drink.hide.cup.glass_Long.white.flowers.step_1.green || Id == _Tile.id.drink.hide.cup.glass_Long.brown_B.flowers.step_1.green || Id == _Tile.id.drink.hide.cup.glass_Long.red.flowers.step_1.green || Id == _Tile.id.drink.hide.cup.glass_Long.orange_B.flowers.step_1.green || Id == _Tile.id.drink.hide.cup.glass_Long.yellow.flowers.step_1.green || Id == _Tile.id.drink.hide.cup.glass_Long.green_A.flowers.step_1.green || Id == _Tile.id.drink.hide.cup.glass_Long.purple_B.flowers.step_1.green) return true;
        return false;
    }
    public bool Term__Cup__Glass__Long__Combine__Flower__Step_1__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Long.blue_A.flowers.step_1.blue || Id == _Tile.id.drink.hide.cup.glass_Long.white.flowers.step_1.blue || Id == _Tile.id.drink.hide.cup.glass_Long.brown_B.flowers.step_1.blue || Id == _Tile.id.drink.hide.cup.glass_Long.red.flowers.step_1.blue || Id == _Tile.id.drink.hide.cup.glass_Long.orange_B.flowers.step_1.blue || Id == _Tile.id.drink.hide.cup.glass_Long.yellow.flowers.step_1.blue || Id == _Tile.id.drink.hide.cup.glass_Long.green_A.flowers.step_1.blue || Id == _Tile.id.drink.hide.cup.glass_Long.purple_B.flowers.step_1.blue) return true;
        return false;
    }
    /// <summary>
    /// Per-colour unions over the three flower types for long glasses. They feed the container-wide
    /// colour aggregates.
    /// </summary>
    bool Term__Cup__Glass__Long__Combine__Flower__Color__Yellow(int Id)
    {
        if (Term__Cup__Glass__Long__Combine__Flower__Single__Yellow(Id) || Term__Cup__Glass__Long__Combine__Flower__Step_2__Yellow(Id) || Term__Cup__Glass__Long__Combine__Flower__Step_1__Yellow(Id)) return true;
        return false;
    }
    bool Term__Cup__Glass__Long__Combine__Flower__Color__White(int Id)
    {
        if (Term__Cup__Glass__Long__Combine__Flower__Single__White(Id) || Term__Cup__Glass__Long__Combine__Flower__Step_2__White(Id) || Term__Cup__Glass__Long__Combine__Flower__Step_1__White(Id)) return true;
        return false;
    }
    bool Term__Cup__Glass__Long__Combine__Flower__Color__Red(int Id)
    {
        if (Term__Cup__Glass__Long__Combine__Flower__Single__Red(Id) || Term__Cup__Glass__Long__Combine__Flower__Step_2__Red(Id) || Term__Cup__Glass__Long__Combine__Flower__Step_1__Red(Id)) return true;
        return false;
    }
    bool Term__Cup__Glass__Long__Combine__Flower__Color__Green(int Id)
    {
        if (Term__Cup__Glass__Long__Combine__Flower__Single__Green(Id) || Term__Cup__Glass__Long__Combine__Flower__Step_2__Green(Id) || Term__Cup__Glass__Long__Combine__Flower__Step_1__Green(Id)) return true;
        return false;
    }
    bool Term__Cup__Glass__Long__Combine__Flower__Color__Blue(int Id)
    {
        if (Term__Cup__Glass__Long__Combine__Flower__Single__Blue(Id) || Term__Cup__Glass__Long__Combine__Flower__Step_2__Blue(Id) || Term__Cup__Glass__Long__Combine__Flower__Step_1__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Rose on a long glass, four colours.
    /// </summary>
    bool Term__Cup__Glass__Long__Combine__Rose(int Id)
    {
        if (Term__Cup__Glass__Long__Combine__Rose__Red(Id) || Term__Cup__Glass__Long__Combine__Rose__Pink(Id) || Term__Cup__Glass__Long__Combine__Rose__Yellow(Id) || Term__Cup__Glass__Long__Combine__Rose__White(Id)) return true;
        return false;
    }
    /// <summary>
    /// Red rose on any of the eight glass colours. Pink, yellow and white repeat the list.
    /// </summary>
    public bool Term__Cup__Glass__Long__Combine__Rose__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Long.blue_A.flowers.rose.red || Id == _Tile.id.drink.hide.cup.glass_Long.white.flowers.rose.red || Id == _Tile.id.drink.hide.cup.glass_Long.brown_B.flowers.rose.red || Id == _Tile.id.drink.hide.cup.glass_Long.red.flowers.rose.red || Id == _Tile.id.drink.hide.cup.glass_Long.orange_B.flowers.rose.red || Id == _Tile.id.drink.hide.cup.glass_Long.yellow.flowers.rose.red || Id == _Tile.id.drink.hide.cup.glass_Long.green_A.flowers.rose.red || Id == _Tile.id.drink.hide.cup.glass_Long.purple_B.flowers.rose.red) return true;
        return false;
    }
    public bool Term__Cup__Glass__Long__Combine__Rose__Pink(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Long.blue_A.flowers.rose.pink || Id == _Tile.id.drink.hide.cup.glass_Long.white.flowers.rose.pink || Id == _Tile.id.drink.hide.cup.glass_Long.brown_B.flowers.rose.pink || Id == _Tile.id.drink.hide.cup.glass_Long.red.flowers.rose.pink || Id == _Tile.id.drink.hide.cup.glass_Long.orange_B.flowers.rose.pink || Id == _Tile.id.drink.hide.cup.glass_Long.yellow.flowers.rose.pink || Id == _Tile.id.drink.hide.cup.glass_Long.green_A.flowers.rose.pink || Id == _Tile.id.drink.hide.cup.glass_Long.purple_B.flowers.rose.pink) return true;
        return false;
    }
    public bool Term__Cup__Glass__Long__Combine__Rose__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Long.blue_A.flowers.rose.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.white.flowers.rose.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.brown_B.flowers.rose.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.red.flowers.rose.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.orange_B.flowers.rose.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.yellow.flowers.rose.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.green_A.flowers.rose.yellow || Id == _Tile.id.drink.hide.cup.glass_Long.purple_B.flowers.rose.yellow) return true;
        return false;
    }
    public bool Term__Cup__Glass__Long__Combine__Rose__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Long.blue_A.flowers.rose.white || Id == _Tile.id.drink.hide.cup.glass_Long.white.flowers.rose.white || Id == _Tile.id.drink.hide.cup.glass_Long.brown_B.flowers.rose.white || Id == _Tile.id.drink.hide.cup.glass_Long.red.flowers.rose.white || Id == _Tile.id.drink.hide.cup.glass_Long.orange_B.flowers.rose.white || Id == _Tile.id.drink.hide.cup.glass_Long.yellow.flowers.rose.white || Id == _Tile.id.drink.hide.cup.glass_Long.green_A.flowers.rose.white || Id == _Tile.id.drink.hide.cup.glass_Long.purple_B.flowers.rose.white) return true;
        return false;
    }
    /// <summary>
    /// Runtime long glass combine from _Set, with the flower animation step and tile coordinates.
    /// </summary>
    void Cup__Glass__Long__Combine(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        Cup__Glass__Long__Combine__Set(Id, ts.animation.types[ts.animation._id.flower].step, X, Y);
    }
    /// <summary>
    /// Public long glass combine preview at step 1, position 0,0.
    /// </summary>
    public void Cup__Glass__Long__Combine__Slot(int Id)
    {
        Cup__Glass__Long__Combine__Set(Id, 1, 0, 0);
    }
    /// <summary>
    /// Long glass layout: the flower is lifted by 3 on layer 0, then the glass goes on layer 1,
    /// named by the base sprite plus a colour suffix. The glass is never mirrored.
    /// </summary>
    public void Cup__Glass__Long__Combine__Set(int Id, int Step = 1, int X = 0, int Y = 0)
    {
        Cup__Combine__Set__Combine(Id, Step, X, Y, _cup_Glass_Long_Combine.position_Y);
        int i = 1;
        ts._Set_Sprite_Name(_cup.sprite_Name.glass_Long, i);
        // The first matching glass colour decides the suffix. For example, green_A appends
        // str_Green then str_A, and white appends only str_White. An Id matching none leaves the
        // bare base name.
        if (Term__Cup__Glass__Long__Combine__Blue_A(Id)) ts._String_Add(str_Blue + str_A, i);
        else if (Term__Cup__Glass__Long__Combine__White(Id)) ts._String_Add(str_White, i);
        else if (Term__Cup__Glass__Long__Combine__Brown_B(Id)) ts._String_Add(str_Brown + str_B, i);
        else if (Term__Cup__Glass__Long__Combine__Red(Id)) ts._String_Add(str_Red, i);
        else if (Term__Cup__Glass__Long__Combine__Orange_B(Id)) ts._String_Add(str_Orange + str_B, i);
        else if (Term__Cup__Glass__Long__Combine__Yellow(Id)) ts._String_Add(str_Yellow, i);
        else if (Term__Cup__Glass__Long__Combine__Green_A(Id)) ts._String_Add(str_Green + str_A, i);
        else if (Term__Cup__Glass__Long__Combine__Purple_B(Id)) ts._String_Add(str_Purple + str_B, i);
        // Refreshes from the name composed above, at frame 0. The suffix must already be appended
        // when this call runs.
        Sprite_Refresh(ref ts.tp.sprites[i], ts.tp.sprite_Names[i], 0);
        ts._Sprite_Color(_Palette.white, i);
    }

    /// <summary>
    /// Plain beer: the right Id from the visible group and the left Id from hide. _Set has no hot
    /// branch for beer.
    /// </summary>
    public bool Term__Cup__Beer(int Id)
    {
        if (Id == _Tile.id.drink.cup.beer.right || Id == _Tile.id.drink.hide.cup.beer.left) return true;
        return false;
    }

    /// <summary>
    /// Beer combine on either side, from the two range tests below.
    /// </summary>
    public bool Term__Cup__Beer__Combine(int Id)
    {
        if (Term__Cup__Beer__Combine__Right(Id) || Term__Cup__Beer__Combine__Left(Id)) return true;
        return false;
    }
    /// <summary>
    /// Right beer range from single yellow to rose white under _right, with the same contiguity
    /// rule as the mug and tea ranges.
    /// </summary>
    public bool Term__Cup__Beer__Combine__Right(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.drink.hide.cup.beer._right.flowers.single.yellow, _Tile.id.drink.hide.cup.beer._right.flowers.rose.white)) return true;
        return false;
    }
    /// <summary>
    /// Left beer range. It must stay apart from the right one so the left-first mirror test gives
    /// the right side.
    /// </summary>
    public bool Term__Cup__Beer__Combine__Left(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.drink.hide.cup.beer._left.flowers.single.yellow, _Tile.id.drink.hide.cup.beer._left.flowers.rose.white)) return true;
        return false;
    }
    /// <summary>
    /// Beer flower of any type.
    /// </summary>
    bool Term__Cup__Beer__Combine__Flower(int Id)
    {
        if (Term__Cup__Beer__Combine__Flower__Type__Single(Id) || Term__Cup__Beer__Combine__Flower__Type__Step_2(Id) || Term__Cup__Beer__Combine__Flower__Type__Step_1(Id)) return true;
        return false;
    }
    /// <summary>
    /// Five single colours on beer glasses, both sides per colour.
    /// </summary>
    public bool Term__Cup__Beer__Combine__Flower__Type__Single(int Id)
    {
        if (Term__Cup__Beer__Combine__Flower__Single__Yellow(Id) || Term__Cup__Beer__Combine__Flower__Single__White(Id) || Term__Cup__Beer__Combine__Flower__Single__Red(Id) || Term__Cup__Beer__Combine__Flower__Single__Green(Id) || Term__Cup__Beer__Combine__Flower__Single__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Yellow single beer flower, either side. The next four tests follow the pattern.
    /// </summary>
    public bool Term__Cup__Beer__Combine__Flower__Single__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.beer._right.flowers.single.yellow || Id == _Tile.id.drink.hide.cup.beer._left.flowers.single.yellow) return true;
        return false;
    }
    public bool Term__Cup__Beer__Combine__Flower__Single__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.beer._right.flowers.single.white || Id == _Tile.id.drink.hide.cup.beer._left.flowers.single.white) return true;
        return false;
    }
    public bool Term__Cup__Beer__Combine__Flower__Single__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.beer._right.flowers.single.red || Id == _Tile.id.drink.hide.cup.beer._left.flowers.single.red) return true;
        return false;
    }
    public bool Term__Cup__Beer__Combine__Flower__Single__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.beer._right.flowers.single.green || Id == _Tile.id.drink.hide.cup.beer._left.flowers.single.green) return true;
        return false;
    }
    public bool Term__Cup__Beer__Combine__Flower__Single__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.beer._right.flowers.single.blue || Id == _Tile.id.drink.hide.cup.beer._left.flowers.single.blue) return true;
        return false;
    }
    /// <summary>
    /// Step_2 beer flowers.
    /// </summary>
    bool Term__Cup__Beer__Combine__Flower__Type__Step_2(int Id)
    {
        if (Term__Cup__Beer__Combine__Flower__Step_2__Yellow(Id) || Term__Cup__Beer__Combine__Flower__Step_2__White(Id) || Term__Cup__Beer__Combine__Flower__Step_2__Red(Id) || Term__Cup__Beer__Combine__Flower__Step_2__Green(Id) || Term__Cup__Beer__Combine__Flower__Step_2__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Yellow step_2 beer flower, either side.
    /// </summary>
    public bool Term__Cup__Beer__Combine__Flower__Step_2__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.beer._right.flowers.step_2.yellow || Id == _Tile.id.drink.hide.cup.beer._left.flowers.step_2.yellow) return true;
        return false;
    }
    public bool Term__Cup__Beer__Combine__Flower__Step_2__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.beer._right.flowers.step_2.white || Id == _Tile.id.drink.hide.cup.beer._left.flowers.step_2.white) return true;
        return false;
    }
    public bool Term__Cup__Beer__Combine__Flower__Step_2__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.beer._right.flowers.step_2.red || Id == _Tile.id.drink.hide.cup.beer._left.flowers.step_2.red) return true;
        return false;
    }
    public bool Term__Cup__Beer__Combine__Flower__Step_2__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.beer._right.flowers.step_2.green || Id == _Tile.id.drink.hide.cup.beer._left.flowers.step_2.green) return true;
        return false;
    }
    public bool Term__Cup__Beer__Combine__Flower__Step_2__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.beer._right.flowers.step_2.blue || Id == _Tile.id.drink.hide.cup.beer._left.flowers.step_2.blue) return true;
        return false;
    }
    /// <summary>
    /// Step_1 beer flowers.
    /// </summary>
    bool Term__Cup__Beer__Combine__Flower__Type__Step_1(int Id)
    {
        if (Term__Cup__Beer__Combine__Flower__Step_1__Yellow(Id) || Term__Cup__Beer__Combine__Flower__Step_1__White(Id) || Term__Cup__Beer__Combine__Flower__Step_1__Red(Id) || Term__Cup__Beer__Combine__Flower__Step_1__Green(Id) || Term__Cup__Beer__Combine__Flower__Step_1__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Yellow step_1 beer flower, either side.
    /// </summary>
    public bool Term__Cup__Beer__Combine__Flower__Step_1__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.beer._right.flowers.step_1.yellow || Id == _Tile.id.drink.hide.cup.beer._left.flowers.step_1.yellow) return true;
        return false;
    }
    public bool Term__Cup__Beer__Combine__Flower__Step_1__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.beer._right.flowers.step_1.white || Id == _Tile.id.drink.hide.cup.beer._left.flowers.step_1.white) return true;
        return false;
    }
    public bool Term__Cup__Beer__Combine__Flower__Step_1__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.beer._right.flowers.step_1.red || Id == _Tile.id.drink.hide.cup.beer._left.flowers.step_1.red) return true;
        return false;
    }
    public bool Term__Cup__Beer__Combine__Flower__Step_1__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.beer._right.flowers.step_1.green || Id == _Tile.id.drink.hide.cup.beer._left.flowers.step_1.green) return true;
        return false;
    }
    public bool Term__Cup__Beer__Combine__Flower__Step_1__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.beer._right.flowers.step_1.blue || Id == _Tile.id.drink.hide.cup.beer._left.flowers.step_1.blue) return true;
        return false;
    }
    /// <summary>
    /// Per-colour unions over the beer flower types.
    /// </summary>
    bool Term__Cup__Beer__Combine__Flower__Color__Yellow(int Id)
    {
        if (Term__Cup__Beer__Combine__Flower__Single__Yellow(Id) || Term__Cup__Beer__Combine__Flower__Step_2__Yellow(Id) || Term__Cup__Beer__Combine__Flower__Step_1__Yellow(Id)) return true;
        return false;
    }
    bool Term__Cup__Beer__Combine__Flower__Color__White(int Id)
    {
        if (Term__Cup__Beer__Combine__Flower__Single__White(Id) || Term__Cup__Beer__Combine__Flower__Step_2__White(Id) || Term__Cup__Beer__Combine__Flower__Step_1__White(Id)) return true;
        return false;
    }
    bool Term__Cup__Beer__Combine__Flower__Color__Red(int Id)
    {
        if (Term__Cup__Beer__Combine__Flower__Single__Red(Id) || Term__Cup__Beer__Combine__Flower__Step_2__Red(Id) || Term__Cup__Beer__Combine__Flower__Step_1__Red(Id)) return true;
        return false;
    }
    bool Term__Cup__Beer__Combine__Flower__Color__Green(int Id)
    {
        if (Term__Cup__Beer__Combine__Flower__Single__Green(Id) || Term__Cup__Beer__Combine__Flower__Step_2__Green(Id) || Term__Cup__Beer__Combine__Flower__Step_1__Green(Id)) return true;
        return false;
    }
    bool Term__Cup__Beer__Combine__Flower__Color__Blue(int Id)
    {
        if (Term__Cup__Beer__Combine__Flower__Single__Blue(Id) || Term__Cup__Beer__Combine__Flower__Step_2__Blue(Id) || Term__Cup__Beer__Combine__Flower__Step_1__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Rose on a beer glass, four colours, either side.
    /// </summary>
    bool Term__Cup__Beer__Combine__Rose(int Id)
    {
        if (Term__Cup__Beer__Combine__Rose__Red(Id) || Term__Cup__Beer__Combine__Rose__Pink(Id) || Term__Cup__Beer__Combine__Rose__Yellow(Id) || Term__Cup__Beer__Combine__Rose__White(Id)) return true;
        return false;
    }
    /// <summary>
    /// Red beer rose, either side. Pink, yellow and white follow.
    /// </summary>
    public bool Term__Cup__Beer__Combine__Rose__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.beer._right.flowers.rose.red || Id == _Tile.id.drink.hide.cup.beer._left.flowers.rose.red) return true;
        return false;
    }
    public bool Term__Cup__Beer__Combine__Rose__Pink(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.beer._right.flowers.rose.pink || Id == _Tile.id.drink.hide.cup.beer._left.flowers.rose.pink) return true;
        return false;
    }
    public bool Term__Cup__Beer__Combine__Rose__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.beer._right.flowers.rose.yellow || Id == _Tile.id.drink.hide.cup.beer._left.flowers.rose.yellow) return true;
        return false;
    }
    public bool Term__Cup__Beer__Combine__Rose__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.beer._right.flowers.rose.white || Id == _Tile.id.drink.hide.cup.beer._left.flowers.rose.white) return true;
        return false;
    }
    /// <summary>
    /// Runtime beer combine: animation step and tile coordinates.
    /// </summary>
    void Cup__Beer__Combine(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        Cup__Beer__Combine__Set(Id, ts.animation.types[ts.animation._id.flower].step, X, Y);
    }
    /// <summary>
    /// Public beer combine preview at step 1, position 0,0.
    /// </summary>
    public void Cup__Beer__Combine__Slot(int Id)
    {
        Cup__Beer__Combine__Set(Id, 1, 0, 0);
    }
    /// <summary>
    /// Flower lifted by 4, then the beer glass on layer 1, mirrored by side through the shared
    /// helper.
    /// </summary>
    public void Cup__Beer__Combine__Set(int Id, int Step = 1, int X = 0, int Y = 0)
    {
        Cup__Combine__Set__Combine(Id, Step, X, Y, _cup_Beer_Combine.position_Y);
        Cup__Combine__Set__Cup(_cup.sprite_Name.beer, Term__Cup__Beer__Combine__Left(Id), Term__Cup__Beer__Combine__Right(Id), 1);
    }
    /// <summary>
    /// Plain wine glass: any Id in the range from red_Dark to purple_B.
    /// </summary>
    public bool Term__Cup__Glass__Wine(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.drink.cup.glass_Wine.red_Dark, _Tile.id.drink.cup.glass_Wine.purple_B)) return true;
        return false;
    }
    /// <summary>
    /// Combine test over the six wine colours, each through Term__Flowers.
    /// </summary>
    public bool Term__Cup__Glass__Wine__Combine(int Id)
    {
        if (Term__Cup__Glass__Wine__Combine__Red_Dark(Id) || Term__Cup__Glass__Wine__Combine__Red(Id) || Term__Cup__Glass__Wine__Combine__Orange_B(Id) || Term__Cup__Glass__Wine__Combine__Yellow(Id) || Term__Cup__Glass__Wine__Combine__Green_A(Id) || Term__Cup__Glass__Wine__Combine__Purple_B(Id)) return true;
        return false;
    }
    /// <summary>
    /// red_Dark wine glass with a flower or rose.
    /// </summary>
    public bool Term__Cup__Glass__Wine__Combine__Red_Dark(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers)) return true;
        return false;
    }
    /// <summary>
    /// Red wine glass with a flower or rose. It is a separate group from red_Dark.
    /// </summary>
    public bool Term__Cup__Glass__Wine__Combine__Red(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.cup.glass_Wine.red.flowers)) return true;
        return false;
    }
    /// <summary>
    /// orange_B wine glass with a flower or rose.
    /// </summary>
    public bool Term__Cup__Glass__Wine__Combine__Orange_B(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers)) return true;
        return false;
    }
    /// <summary>
    /// Yellow wine glass with a flower or rose.
    /// </summary>
    public bool Term__Cup__Glass__Wine__Combine__Yellow(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.cup.glass_Wine.yellow.flowers)) return true;
        return false;
    }
    /// <summary>
    /// green_A wine glass with a flower or rose.
    /// </summary>
    public bool Term__Cup__Glass__Wine__Combine__Green_A(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.cup.glass_Wine.green_A.flowers)) return true;
        return false;
    }
    /// <summary>
    /// purple_B wine glass with a flower or rose.
    /// </summary>
    public bool Term__Cup__Glass__Wine__Combine__Purple_B(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers)) return true;
        return false;
    }
    /// <summary>
    /// Wine glass flower of any type.
    /// </summary>
    bool Term__Cup__Glass__Wine__Combine__Flower(int Id)
    {
        if (Term__Cup__Glass__Wine__Combine__Flower__Type__Single(Id) || Term__Cup__Glass__Wine__Combine__Flower__Type__Step_2(Id) || Term__Cup__Glass__Wine__Combine__Flower__Type__Step_1(Id)) return true;
        return false;
    }
    /// <summary>
    /// Single flowers on any of the six wine colours.
    /// </summary>
    public bool Term__Cup__Glass__Wine__Combine__Flower__Type__Single(int Id)
    {
        if (Term__Cup__Glass__Wine__Combine__Flower__Single__Yellow(Id) || Term__Cup__Glass__Wine__Combine__Flower__Single__White(Id) || Term__Cup__Glass__Wine__Combine__Flower__Single__Red(Id) || Term__Cup__Glass__Wine__Combine__Flower__Single__Green(Id) || Term__Cup__Glass__Wine__Combine__Flower__Single__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Each wine flower colour test lists all six wine colours. Adding a wine colour means
    /// extending each list.
    /// </summary>
    public bool Term__Cup__Glass__Wine__Combine__Flower__Single__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers.single.yellow || Id == _Tile.id.drink.hide.cup.glass_Wine.red.flowers.single.yellow || Id == _Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers.single.yellow || Id == _Tile.id.drink.hide.cup.glass_Wine.yellow.flowers.single.yellow || Id == _Tile.id.drink.hide.cup.glass_Wine.green_A.flowers.single.yellow || Id == _Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers.single.yellow) return true;
        return false;
    }
    public bool Term__Cup__Glass__Wine__Combine__Flower__Single__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers.single.white || Id == _Tile.id.drink.hide.cup.glass_Wine.red.flowers.single.white || Id == _Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers.single.white || Id == _Tile.id.drink.hide.cup.glass_Wine.yellow.flowers.single.white || Id == _Tile.id.drink.hide.cup.glass_Wine.green_A.flowers.single.white || Id == _Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers.single.white) return true;
        return false;
    }
    public bool Term__Cup__Glass__Wine__Combine__Flower__Single__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers.single.red || Id == _Tile.id.drink.hide.cup.glass_Wine.red.flowers.single.red || Id == _Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers.single.red || Id == _Tile.id.drink.hide.cup.glass_Wine.yellow.flowers.single.red || Id == _Tile.id.drink.hide.cup.glass_Wine.green_A.flowers.single.red || Id == _Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers.single.red) return true;
        return false;
    }
    public bool Term__Cup__Glass__Wine__Combine__Flower__Single__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers.single.green || Id == _Tile.id.drink.hide.cup.glass_Wine.red.flowers.single.green || Id == _Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers.single.green || Id == _Tile.id.drink.hide.cup.glass_Wine.yellow.flowers.single.green || Id == _Tile.id.drink.hide.cup.glass_Wine.green_A.flowers.single.green || Id == _Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers.single.green) return true;
        return false;
    }
    public bool Term__Cup__Glass__Wine__Combine__Flower__Single__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers.single.blue || Id == _Tile.id.drink.hide.cup.glass_Wine.red.flowers.single.blue || Id == _Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers.single.blue || Id == _Tile.id.drink.hide.cup.glass_Wine.yellow.flowers.single.blue || Id == _Tile.id.drink.hide.cup.glass_Wine.green_A.flowers.single.blue || Id == _Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers.single.blue) return true;
        return false;
    }
    /// <summary>
    /// Step_2 wine glass flowers.
    /// </summary>
    bool Term__Cup__Glass__Wine__Combine__Flower__Type__Step_2(int Id)
    {
        if (Term__Cup__Glass__Wine__Combine__Flower__Step_2__Yellow(Id) || Term__Cup__Glass__Wine__Combine__Flower__Step_2__White(Id) || Term__Cup__Glass__Wine__Combine__Flower__Step_2__Red(Id) || Term__Cup__Glass__Wine__Combine__Flower__Step_2__Green(Id) || Term__Cup__Glass__Wine__Combine__Flower__Step_2__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Yellow step_2 flower on any wine colour. The next four tests repeat the list.
    /// </summary>
    public bool Term__Cup__Glass__Wine__Combine__Flower__Step_2__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers.step_2.yellow || Id == _Tile.id.drink.hide.cup.glass_Wine.red.flowers.step_2.yellow || Id == _Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers.step_2.yellow || Id == _Tile.id.drink.hide.cup.glass_Wine.yellow.flowers.step_2.yellow || Id == _Tile.id.drink.hide.cup.glass_Wine.green_A.flowers.step_2.yellow || Id == _Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers.step_2.yellow) return true;
        return false;
    }
    public bool Term__Cup__Glass__Wine__Combine__Flower__Step_2__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers.step_2.white || Id == _Tile.id.drink.hide.cup.glass_Wine.red.flowers.step_2.white || Id == _Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers.step_2.white || Id == _Tile.id.drink.hide.cup.glass_Wine.yellow.flowers.step_2.white || Id == _Tile.id.drink.hide.cup.glass_Wine.green_A.flowers.step_2.white || Id == _Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers.step_2.white) return true;
        return false;
    }
    public bool Term__Cup__Glass__Wine__Combine__Flower__Step_2__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers.step_2.red || Id == _Tile.id.drink.hide.cup.glass_Wine.red.flowers.step_2.red || Id == _Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers.step_2.red || Id == _Tile.id.drink.hide.cup.glass_Wine.yellow.flowers.step_2.red || Id == _Tile.id.drink.hide.cup.glass_Wine.green_A.flowers.step_2.red || Id == _Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers.step_2.red) return true;
        return false;
    }
    public bool Term__Cup__Glass__Wine__Combine__Flower__Step_2__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers.step_2.green || Id == _Tile.id.drink.hide.cup.glass_Wine.red.flowers.step_2.green || Id == _Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers.step_2.green || Id == _Tile.id.drink.hide.cup.glass_Wine.yellow.flowers.step_2.green || Id == _Tile.id.drink.hide.cup.glass_Wine.green_A.flowers.step_2.green || Id == _Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers.step_2.green) return true;
        return false;
    }
    public bool Term__Cup__Glass__Wine__Combine__Flower__Step_2__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers.step_2.blue || Id == _Tile.id.drink.hide.cup.glass_Wine.red.flowers.step_2.blue || Id == _Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers.step_2.blue || Id == _Tile.id.drink.hide.cup.glass_Wine.yellow.flowers.step_2.blue || Id == _Tile.id.drink.hide.cup.glass_Wine.green_A.flowers.step_2.blue || Id == _Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers.step_2.blue) return true;
        return false;
    }
    /// <summary>
    /// Step_1 wine glass flowers.
    /// </summary>
    bool Term__Cup__Glass__Wine__Combine__Flower__Type__Step_1(int Id)
    {
        if (Term__Cup__Glass__Wine__Combine__Flower__Step_1__Yellow(Id) || Term__Cup__Glass__Wine__Combine__Flower__Step_1__White(Id) || Term__Cup__Glass__Wine__Combine__Flower__Step_1__Red(Id) || Term__Cup__Glass__Wine__Combine__Flower__Step_1__Green(Id) || Term__Cup__Glass__Wine__Combine__Flower__Step_1__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Yellow step_1 flower on any wine colour.
    /// </summary>
    public bool Term__Cup__Glass__Wine__Combine__Flower__Step_1__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers.step_1.yellow || Id == _Tile.id.drink.hide.cup.glass_Wine.red.flowers.step_1.yellow || Id == _Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers.step_1.yellow || Id == _Tile.id.drink.hide.cup.glass_Wine.yellow.flowers.step_1.yellow || Id == _Tile.id.drink.hide.cup.glass_Wine.green_A.flowers.step_1.yellow || Id == _Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers.step_1.yellow) return true;
        return false;
    }
    public bool Term__Cup__Glass__Wine__Combine__Flower__Step_1__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers.step_1.white || Id == _Tile.id.drink.hide.cup.glass_Wine.red.flowers.step_1.white || Id == _Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers.step_1.white || Id == _Tile.id.drink.hide.cup.glass_Wine.yellow.flowers.step_1.white || Id == _Tile.id.drink.hide.cup.glass_Wine.green_A.flowers.step_1.white || Id == _Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers.step_1.white) return true;
        return false;
    }
    public bool Term__Cup__Glass__Wine__Combine__Flower__Step_1__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers.step_1.red || Id == _Tile.id.drink.hide.cup.glass_Wine.red.flowers.step_1.red || Id == _Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers.step_1.red || Id == _Tile.id.drink.hide.cup.glass_Wine.yellow.flowers.step_1.red || Id == _Tile.id.drink.hide.cup.glass_Wine.green_A.flowers.step_1.red || Id == _Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers.step_1.red) return true;
        return false;
    }
    public bool Term__Cup__Glass__Wine__Combine__Flower__Step_1__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers.step_1.green || Id == _Tile.id.drink.hide.cup.glass_Wine.red.flowers.step_1.green || Id == _Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers.step_1.green || Id == _Tile.id.drink.hide.cup.glass_Wine.yellow.flowers.step_1.green || Id == _Tile.id.drink.hide.cup.glass_Wine.green_A.flowers.step_1.green || Id == _Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers.step_1.green) return true;
        return false;
    }
    public bool Term__Cup__Glass__Wine__Combine__Flower__Step_1__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers.step_1.blue || Id == _Tile.id.drink.hide.cup.glass_Wine.red.flowers.step_1.blue || Id == _Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers.step_1.blue || Id == _Tile.id.drink.hide.cup.glass_Wine.yellow.flowers.step_1.blue || Id == _Tile.id.drink.hide.cup.glass_Wine.green_A.flowers.step_1.blue || Id == _Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers.step_1.blue) return true;
        return false;
    }
    /// <summary>
    /// Per-colour unions over the wine flower types.
    /// </summary>
    bool Term__Cup__Glass__Wine__Combine__Flower__Color__Yellow(int Id)
    {
        if (Term__Cup__Glass__Wine__Combine__Flower__Single__Yellow(Id) || Term__Cup__Glass__Wine__Combine__Flower__Step_2__Yellow(Id) || Term__Cup__Glass__Wine__Combine__Flower__Step_1__Yellow(Id)) return true;
        return false;
    }
    bool Term__Cup__Glass__Wine__Combine__Flower__Color__White(int Id)
    {
        if (Term__Cup__Glass__Wine__Combine__Flower__Single__White(Id) || Term__Cup__Glass__Wine__Combine__Flower__Step_2__White(Id) || Term__Cup__Glass__Wine__Combine__Flower__Step_1__White(Id)) return true;
        return false;
    }
    bool Term__Cup__Glass__Wine__Combine__Flower__Color__Red(int Id)
    {
        if (Term__Cup__Glass__Wine__Combine__Flower__Single__Red(Id) || Term__Cup__Glass__Wine__Combine__Flower__Step_2__Red(Id) || Term__Cup__Glass__Wine__Combine__Flower__Step_1__Red(Id)) return true;
        return false;
    }
    bool Term__Cup__Glass__Wine__Combine__Flower__Color__Green(int Id)
    {
        if (Term__Cup__Glass__Wine__Combine__Flower__Single__Green(Id) || Term__Cup__Glass__Wine__Combine__Flower__Step_2__Green(Id) || Term__Cup__Glass__Wine__Combine__Flower__Step_1__Green(Id)) return true;
        return false;
    }
    bool Term__Cup__Glass__Wine__Combine__Flower__Color__Blue(int Id)
    {
        if (Term__Cup__Glass__Wine__Combine__Flower__Single__Blue(Id) || Term__Cup__Glass__Wine__Combine__Flower__Step_2__Blue(Id) || Term__Cup__Glass__Wine__Combine__Flower__Step_1__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Rose on a wine glass, four colours.
    /// </summary>
    bool Term__Cup__Glass__Wine__Combine__Rose(int Id)
    {
        if (Term__Cup__Glass__Wine__Combine__Rose__Red(Id) || Term__Cup__Glass__Wine__Combine__Rose__Pink(Id) || Term__Cup__Glass__Wine__Combine__Rose__Yellow(Id) || Term__Cup__Glass__Wine__Combine__Rose__White(Id)) return true;
        return false;
    }
    /// <summary>
    /// Red rose on any of the six wine colours. Pink, yellow and white repeat the list.
    /// </summary>
    public bool Term__Cup__Glass__Wine__Combine__Rose__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers.rose.red || Id == _Tile.id.drink.hide.cup.glass_Wine.red.flowers.rose.red || Id == _Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers.rose.red || Id == _Tile.id.drink.hide.cup.glass_Wine.yellow.flowers.rose.red || Id == _Tile.id.drink.hide.cup.glass_Wine.green_A.flowers.rose.red || Id == _Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers.rose.red) return true;
        return false;
    }
    public bool Term__Cup__Glass__Wine__Combine__Rose__Pink(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers.rose.pink || Id == _Tile.id.drink.hide.cup.glass_Wine.red.flowers.rose.pink || Id == _Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers.rose.pink || Id == _Tile.id.drink.hide.cup.glass_Wine.yellow.flowers.rose.pink || Id == _Tile.id.drink.hide.cup.glass_Wine.green_A.flowers.rose.pink || Id == _Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers.rose.pink) return true;
        return false;
    }
    public bool Term__Cup__Glass__Wine__Combine__Rose__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers.rose.yellow || Id == _Tile.id.drink.hide.cup.glass_Wine.red.flowers.rose.yellow || Id == _Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers.rose.yellow || Id == _Tile.id.drink.hide.cup.glass_Wine.yellow.flowers.rose.yellow || Id == _Tile.id.drink.hide.cup.glass_Wine.green_A.flowers.rose.yellow || Id == _Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers.rose.yellow) return true;
        return false;
    }
    public bool Term__Cup__Glass__Wine__Combine__Rose__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Wine.red_Dark.flowers.rose.white || Id == _Tile.id.drink.hide.cup.glass_Wine.red.flowers.rose.white || Id == _Tile.id.drink.hide.cup.glass_Wine.orange_B.flowers.rose.white || Id == _Tile.id.drink.hide.cup.glass_Wine.yellow.flowers.rose.white || Id == _Tile.id.drink.hide.cup.glass_Wine.green_A.flowers.rose.white || Id == _Tile.id.drink.hide.cup.glass_Wine.purple_B.flowers.rose.white) return true;
        return false;
    }
    /// <summary>
    /// Runtime wine glass combine from _Set.
    /// </summary>
    void Cup__Glass__Wine__Combine(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        Cup__Glass__Wine__Combine__Set(Id, ts.animation.types[ts.animation._id.flower].step, X, Y);
    }
    /// <summary>
    /// Public wine glass combine preview at step 1, position 0,0.
    /// </summary>
    public void Cup__Glass__Wine__Combine__Slot(int Id)
    {
        Cup__Glass__Wine__Combine__Set(Id, 1, 0, 0);
    }
    /// <summary>
    /// Wine glass layout: the flower is lifted by 3 on layer 0, and the glass on layer 1 gets one
    /// of six suffixes without mirroring.
    /// </summary>
    public void Cup__Glass__Wine__Combine__Set(int Id, int Step = 1, int X = 0, int Y = 0)
    {
        Cup__Combine__Set__Combine(Id, Step, X, Y, _cup_Glass_Wine_Combine.position_Y);
        int i = 1;
        ts._Set_Sprite_Name(_cup.sprite_Name.glass_Wine, i);
        // The first matching wine colour decides the suffix. For example, red_Dark appends str_Red
        // then str_Dark, and orange_B appends str_Orange then str_B.
        if (Term__Cup__Glass__Wine__Combine__Red_Dark(Id)) ts._String_Add(str_Red + str_Dark, i);
        else if (Term__Cup__Glass__Wine__Combine__Red(Id)) ts._String_Add(str_Red, i);
        else if (Term__Cup__Glass__Wine__Combine__Orange_B(Id)) ts._String_Add(str_Orange + str_B, i);
        else if (Term__Cup__Glass__Wine__Combine__Yellow(Id)) ts._String_Add(str_Yellow, i);
        else if (Term__Cup__Glass__Wine__Combine__Green_A(Id)) ts._String_Add(str_Green + str_A, i);
        else if (Term__Cup__Glass__Wine__Combine__Purple_B(Id)) ts._String_Add(str_Purple + str_B, i);
        // Refreshes the composed wine glass name at frame 0, then tints it white.
        Sprite_Refresh(ref ts.tp.sprites[i], ts.tp.sprite_Names[i], 0);
        ts._Sprite_Color(_Palette.white, i);
    }

    /// <summary>
    /// Plain juice glass: any Id in the range from red to purple_B.
    /// </summary>
    public bool Term__Cup__Glass__Juice(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.drink.cup.glass_Juice.red, _Tile.id.drink.cup.glass_Juice.purple_B)) return true;
        return false;
    }
    /// <summary>
    /// Combine test over the five juice colours, each through Term__Flowers.
    /// </summary>
    public bool Term__Cup__Glass__Juice__Combine(int Id)
    {
        if (Term__Cup__Glass__Juice__Combine__Red(Id) || Term__Cup__Glass__Juice__Combine__Orange_B(Id) || Term__Cup__Glass__Juice__Combine__Yellow(Id) || Term__Cup__Glass__Juice__Combine__Green_A(Id) || Term__Cup__Glass__Juice__Combine__Purple_B(Id)) return true;
        return false;
    }
    /// <summary>
    /// Red juice glass with a flower or rose.
    /// </summary>
    public bool Term__Cup__Glass__Juice__Combine__Red(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.cup.glass_Juice.red.flowers)) return true;
        return false;
    }
    /// <summary>
    /// orange_B juice glass with a flower or rose.
    /// </summary>
    public bool Term__Cup__Glass__Juice__Combine__Orange_B(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers)) return true;
        return false;
    }
    /// <summary>
    /// Yellow juice glass with a flower or rose.
    /// </summary>
    public bool Term__Cup__Glass__Juice__Combine__Yellow(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.cup.glass_Juice.yellow.flowers)) return true;
        return false;
    }
    /// <summary>
    /// green_A juice glass with a flower or rose.
    /// </summary>
    public bool Term__Cup__Glass__Juice__Combine__Green_A(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.cup.glass_Juice.green_A.flowers)) return true;
        return false;
    }
    /// <summary>
    /// purple_B juice glass with a flower or rose.
    /// </summary>
    public bool Term__Cup__Glass__Juice__Combine__Purple_B(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers)) return true;
        return false;
    }
    /// <summary>
    /// Juice glass flower of any type.
    /// </summary>
    bool Term__Cup__Glass__Juice__Combine__Flower(int Id)
    {
        if (Term__Cup__Glass__Juice__Combine__Flower__Type__Single(Id) || Term__Cup__Glass__Juice__Combine__Flower__Type__Step_2(Id) || Term__Cup__Glass__Juice__Combine__Flower__Type__Step_1(Id)) return true;
        return false;
    }
    /// <summary>
    /// Single flowers on any of the five juice colours.
    /// </summary>
    public bool Term__Cup__Glass__Juice__Combine__Flower__Type__Single(int Id)
    {
        if (Term__Cup__Glass__Juice__Combine__Flower__Single__Yellow(Id) || Term__Cup__Glass__Juice__Combine__Flower__Single__White(Id) || Term__Cup__Glass__Juice__Combine__Flower__Single__Red(Id) || Term__Cup__Glass__Juice__Combine__Flower__Single__Green(Id) || Term__Cup__Glass__Juice__Combine__Flower__Single__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Each juice flower colour test lists all five juice colours.
    /// </summary>
    public bool Term__Cup__Glass__Juice__Combine__Flower__Single__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Juice.red.flowers.single.yellow || Id == _Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers.single.yellow || Id == _Tile.id.drink.hide.cup.glass_Juice.yellow.flowers.single.yellow || Id == _Tile.id.drink.hide.cup.glass_Juice.green_A.flowers.single.yellow || Id == _Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers.single.yellow) return true;
        return false;
    }
    public bool Term__Cup__Glass__Juice__Combine__Flower__Single__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Juice.red.flowers.single.white || Id == _Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers.single.white || Id == _Tile.id.drink.hide.cup.glass_Juice.yellow.flowers.single.white || Id == _Tile.id.drink.hide.cup.glass_Juice.green_A.flowers.single.white || Id == _Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers.single.white) return true;
        return false;
    }
    public bool Term__Cup__Glass__Juice__Combine__Flower__Single__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Juice.red.flowers.single.red || Id == _Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers.single.red || Id == _Tile.id.drink.hide.cup.glass_Juice.yellow.flowers.single.red || Id == _Tile.id.drink.hide.cup.glass_Juice.green_A.flowers.single.red || Id == _Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers.single.red) return true;
        return false;
    }
    public bool Term__Cup__Glass__Juice__Combine__Flower__Single__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Juice.red.flowers.single.green || Id == _Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers.single.green || Id == _Tile.id.drink.hide.cup.glass_Juice.yellow.flowers.single.green || Id == _Tile.id.drink.hide.cup.glass_Juice.green_A.flowers.single.green || Id == _Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers.single.green) return true;
        return false;
    }
    public bool Term__Cup__Glass__Juice__Combine__Flower__Single__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Juice.red.flowers.single.blue || Id == _Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers.single.blue || Id == _Tile.id.drink.hide.cup.glass_Juice.yellow.flowers.single.blue || Id == _Tile.id.drink.hide.cup.glass_Juice.green_A.flowers.single.blue || Id == _Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers.single.blue) return true;
        return false;
    }
    /// <summary>
    /// Step_2 juice glass flowers.
    /// </summary>
    bool Term__Cup__Glass__Juice__Combine__Flower__Type__Step_2(int Id)
    {
        if (Term__Cup__Glass__Juice__Combine__Flower__Step_2__Yellow(Id) || Term__Cup__Glass__Juice__Combine__Flower__Step_2__White(Id) || Term__Cup__Glass__Juice__Combine__Flower__Step_2__Red(Id) || Term__Cup__Glass__Juice__Combine__Flower__Step_2__Green(Id) || Term__Cup__Glass__Juice__Combine__Flower__Step_2__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Yellow step_2 flower on any juice colour.
    /// </summary>
    public bool Term__Cup__Glass__Juice__Combine__Flower__Step_2__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Juice.red.flowers.step_2.yellow || Id == _Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers.step_2.yellow || Id == _Tile.id.drink.hide.cup.glass_Juice.yellow.flowers.step_2.yellow || Id == _Tile.id.drink.hide.cup.glass_Juice.green_A.flowers.step_2.yellow || Id == _Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers.step_2.yellow) return true;
        return false;
    }
    public bool Term__Cup__Glass__Juice__Combine__Flower__Step_2__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Juice.red.flowers.step_2.white || Id == _Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers.step_2.white || Id == _Tile.id.drink.hide.cup.glass_Juice.yellow.flowers.step_2.white || Id == _Tile.id.drink.hide.cup.glass_Juice.green_A.flowers.step_2.white || Id == _Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers.step_2.white) return true;
        return false;
    }
    public bool Term__Cup__Glass__Juice__Combine__Flower__Step_2__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Juice.red.flowers.step_2.red || Id == _Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers.step_2.red || Id == _Tile.id.drink.hide.cup.glass_Juice.yellow.flowers.step_2.red || Id == _Tile.id.drink.hide.cup.glass_Juice.green_A.flowers.step_2.red || Id == _Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers.step_2.red) return true;
        return false;
    }
    public bool Term__Cup__Glass__Juice__Combine__Flower__Step_2__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Juice.red.flowers.step_2.green || Id == _Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers.step_2.green || Id == _Tile.id.drink.hide.cup.glass_Juice.yellow.flowers.step_2.green || Id == _Tile.id.drink.hide.cup.glass_Juice.green_A.flowers.step_2.green || Id == _Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers.step_2.green) return true;
        return false;
    }
    public bool Term__Cup__Glass__Juice__Combine__Flower__Step_2__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Juice.red.flowers.step_2.blue || Id == _Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers.step_2.blue || Id == _Tile.id.drink.hide.cup.glass_Juice.yellow.flowers.step_2.blue || Id == _Tile.id.drink.hide.cup.glass_Juice.green_A.flowers.step_2.blue || Id == _Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers.step_2.blue) return true;
        return false;
    }
    /// <summary>
    /// Step_1 juice glass flowers.
    /// </summary>
    bool Term__Cup__Glass__Juice__Combine__Flower__Type__Step_1(int Id)
    {
        if (Term__Cup__Glass__Juice__Combine__Flower__Step_1__Yellow(Id) || Term__Cup__Glass__Juice__Combine__Flower__Step_1__White(Id) || Term__Cup__Glass__Juice__Combine__Flower__Step_1__Red(Id) || Term__Cup__Glass__Juice__Combine__Flower__Step_1__Green(Id) || Term__Cup__Glass__Juice__Combine__Flower__Step_1__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Yellow step_1 flower on any juice colour.
    /// </summary>
    public bool Term__Cup__Glass__Juice__Combine__Flower__Step_1__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Juice.red.flowers.step_1.yellow || Id == _Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers.step_1.yellow || Id == _Tile.id.drink.hide.cup.glass_Juice.yellow.flowers.step_1.yellow || Id == _Tile.id.drink.hide.cup.glass_Juice.green_A.flowers.step_1.yellow || Id == _Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers.step_1.yellow) return true;
        return false;
    }
    public bool Term__Cup__Glass__Juice__Combine__Flower__Step_1__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Juice.red.flowers.step_1.white || Id == _Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers.step_1.white || Id == _Tile.id.drink.hide.cup.glass_Juice.yellow.flowers.step_1.white || Id == _Tile.id.drink.hide.cup.glass_Juice.green_A.flowers.step_1.white || Id == _Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers.step_1.white) return true;
        return false;
    }
    public bool Term__Cup__Glass__Juice__Combine__Flower__Step_1__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Juice.red.flowers.step_1.red || Id == _Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers.step_1.red || Id == _Tile.id.drink.hide.cup.glass_Juice.yellow.flowers.step_1.red || Id == _Tile.id.drink.hide.cup.glass_Juice.green_A.flowers.step_1.red || Id == _Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers.step_1.red) return true;
        return false;
    }
    public bool Term__Cup__Glass__Juice__Combine__Flower__Step_1__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Juice.red.flowers.step_1.green || Id == _Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers.step_1.green || Id == _Tile.id.drink.hide.cup.glass_Juice.yellow.flowers.step_1.green || Id == _Tile.id.drink.hide.cup.glass_Juice.green_A.flowers.step_1.green || Id == _Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers.step_1.green) return true;
        return false;
    }
    public bool Term__Cup__Glass__Juice__Combine__Flower__Step_1__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Juice.red.flowers.step_1.blue || Id == _Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers.step_1.blue || Id == _Tile.id.drink.hide.cup.glass_Juice.yellow.flowers.step_1.blue || Id == _Tile.id.drink.hide.cup.glass_Juice.green_A.flowers.step_1.blue || Id == _Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers.step_1.blue) return true;
        return false;
    }
    /// <summary>
    /// Per-colour unions over the juice flower types.
    /// </summary>
    bool Term__Cup__Glass__Juice__Combine__Flower__Color__Yellow(int Id)
    {
        if (Term__Cup__Glass__Juice__Combine__Flower__Single__Yellow(Id) || Term__Cup__Glass__Juice__Combine__Flower__Step_2__Yellow(Id) || Term__Cup__Glass__Juice__Combine__Flower__Step_1__Yellow(Id)) return true;
        return false;
    }
    bool Term__Cup__Glass__Juice__Combine__Flower__Color__White(int Id)
    {
        if (Term__Cup__Glass__Juice__Combine__Flower__Single__White(Id) || Term__Cup__Glass__Juice__Combine__Flower__Step_2__White(Id) || Term__Cup__Glass__Juice__Combine__Flower__Step_1__White(Id)) return true;
        return false;
    }
    bool Term__Cup__Glass__Juice__Combine__Flower__Color__Red(int Id)
    {
        if (Term__Cup__Glass__Juice__Combine__Flower__Single__Red(Id) || Term__Cup__Glass__Juice__Combine__Flower__Step_2__Red(Id) || Term__Cup__Glass__Juice__Combine__Flower__Step_1__Red(Id)) return true;
        return false;
    }
    bool Term__Cup__Glass__Juice__Combine__Flower__Color__Green(int Id)
    {
        if (Term__Cup__Glass__Juice__Combine__Flower__Single__Green(Id) || Term__Cup__Glass__Juice__Combine__Flower__Step_2__Green(Id) || Term__Cup__Glass__Juice__Combine__Flower__Step_1__Green(Id)) return true;
        return false;
    }
    bool Term__Cup__Glass__Juice__Combine__Flower__Color__Blue(int Id)
    {
        if (Term__Cup__Glass__Juice__Combine__Flower__Single__Blue(Id) || Term__Cup__Glass__Juice__Combine__Flower__Step_2__Blue(Id) || Term__Cup__Glass__Juice__Combine__Flower__Step_1__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Rose on a juice glass, four colours.
    /// </summary>
    bool Term__Cup__Glass__Juice__Combine__Rose(int Id)
    {
        if (Term__Cup__Glass__Juice__Combine__Rose__Red(Id) || Term__Cup__Glass__Juice__Combine__Rose__Pink(Id) || Term__Cup__Glass__Juice__Combine__Rose__Yellow(Id) || Term__Cup__Glass__Juice__Combine__Rose__White(Id)) return true;
        return false;
    }
    /// <summary>
    /// Red rose on any of the five juice colours. Pink, yellow and white repeat the list.
    /// </summary>
    public bool Term__Cup__Glass__Juice__Combine__Rose__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Juice.red.flowers.rose.red || Id == _Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers.rose.red || Id == _Tile.id.drink.hide.cup.glass_Juice.yellow.flowers.rose.red || Id == _Tile.id.drink.hide.cup.glass_Juice.green_A.flowers.rose.red || Id == _Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers.rose.red) return true;
        return false;
    }
    public bool Term__Cup__Glass__Juice__Combine__Rose__Pink(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Juice.red.flowers.rose.pink || Id == _Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers.rose.pink || Id == _Tile.id.drink.hide.cup.glass_Juice.yellow.flowers.rose.pink || Id == _Tile.id.drink.hide.cup.glass_Juice.green_A.flowers.rose.pink || Id == _Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers.rose.pink) return true;
        return false;
    }
    public bool Term__Cup__Glass__Juice__Combine__Rose__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Juice.red.flowers.rose.yellow || Id == _Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers.rose.yellow || Id == _Tile.id.drink.hide.cup.glass_Juice.yellow.flowers.rose.yellow || Id == _Tile.id.drink.hide.cup.glass_Juice.green_A.flowers.rose.yellow || Id == _Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers.rose.yellow) return true;
        return false;
    }
    public bool Term__Cup__Glass__Juice__Combine__Rose__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.cup.glass_Juice.red.flowers.rose.white || Id == _Tile.id.drink.hide.cup.glass_Juice.orange_B.flowers.rose.white || Id == _Tile.id.drink.hide.cup.glass_Juice.yellow.flowers.rose.white || Id == _Tile.id.drink.hide.cup.glass_Juice.green_A.flowers.rose.white || Id == _Tile.id.drink.hide.cup.glass_Juice.purple_B.flowers.rose.white) return true;
        return false;
    }
    /// <summary>
    /// Runtime juice glass combine from _Set.
    /// </summary>
    void Cup__Glass__Juice__Combine(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        Cup__Glass__Juice__Combine__Set(Id, ts.animation.types[ts.animation._id.flower].step, X, Y);
    }
    /// <summary>
    /// Public juice glass combine preview at step 1, position 0,0.
    /// </summary>
    public void Cup__Glass__Juice__Combine__Slot(int Id)
    {
        Cup__Glass__Juice__Combine__Set(Id, 1, 0, 0);
    }
    /// <summary>
    /// Juice glass layout: the flower is lifted by 3 on layer 0, and the glass on layer 1 gets a
    /// colour suffix without mirroring.
    /// </summary>
    public void Cup__Glass__Juice__Combine__Set(int Id, int Step = 1, int X = 0, int Y = 0)
    {
        Cup__Combine__Set__Combine(Id, Step, X, Y, _cup_Glass_Juice_Combine.position_Y);
        int i = 1;
        ts._Set_Sprite_Name(_cup.sprite_Name.glass_Juice, i);
        // The first matching juice colour decides the suffix. For example, purple_B appends
        // str_Purple then str_B, and yellow appends only str_Yellow.
        if (Term__Cup__Glass__Juice__Combine__Red(Id)) ts._String_Add(str_Red, i);
        else if (Term__Cup__Glass__Juice__Combine__Orange_B(Id)) ts._String_Add(str_Orange + str_B, i);
        else if (Term__Cup__Glass__Juice__Combine__Yellow(Id)) ts._String_Add(str_Yellow, i);
        else if (Term__Cup__Glass__Juice__Combine__Green_A(Id)) ts._String_Add(str_Green + str_A, i);
        else if (Term__Cup__Glass__Juice__Combine__Purple_B(Id)) ts._String_Add(str_Purple + str_B, i);
        // Refreshes the composed juice glass name at frame 0, then tints it white.
        Sprite_Refresh(ref ts.tp.sprites[i], ts.tp.sprite_Names[i], 0);
        ts._Sprite_Color(_Palette.white, i);
    }

    /// <summary>
    /// Rectangle carton of either kind. These predicates only classify IDs; _Set has no carton
    /// branch, so carton tiles go through its fallback.
    /// </summary>
    public bool Term__Carton__Rectangle(int Id)
    {
        if (Term__Carton__Rectangle__Milk(Id) || Term__Carton__Rectangle__Lemon_Tea(Id)) return true;
        return false;
    }
    /// <summary>
    /// Milk carton: the left Id from the visible group and the right Id from hide, the reverse of
    /// the cups, whose left IDs sit under hide.
    /// </summary>
    public bool Term__Carton__Rectangle__Milk(int Id)
    {
        if (Id == _Tile.id.drink.carton.rectangle.milk.left || Id == _Tile.id.drink.hide.carton.rectangle.milk.right) return true;
        return false;
    }
    /// <summary>
    /// Lemon tea carton, with the same left-visible, right-hidden split as milk.
    /// </summary>
    public bool Term__Carton__Rectangle__Lemon_Tea(int Id)
    {
        if (Id == _Tile.id.drink.carton.rectangle.lemon_Tea.left || Id == _Tile.id.drink.hide.carton.rectangle.lemon_Tea.right) return true;
        return false;
    }

    /// <summary>
    /// Plain wine bottle: any Id in the range from green_B__White to yellow__Black__White.
    /// </summary>
    public bool Term__Bottle(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.drink.bottle.wine.green_B__White, _Tile.id.drink.bottle.wine.yellow__Black__White)) return true;
        return false;
    }
    /// <summary>
    /// Combine test over the five bottle labels, each through Term__Flowers.
    /// </summary>
    public bool Term__Bottle__Combine(int Id)
    {
        if (Term__Bottle__Combine__Green_B__White(Id) || Term__Bottle__Combine__Brown_B__Brown_A(Id) || Term__Bottle__Combine__Red_Dark__Brown_B(Id) || Term__Bottle__Combine__Yellow__Black(Id) || Term__Bottle__Combine__Yellow__Black__White(Id)) return true;
        return false;
    }
    /// <summary>
    /// green_B__White bottle with a flower or rose.
    /// </summary>
    public bool Term__Bottle__Combine__Green_B__White(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.bottle.wine.green_B__White.flowers)) return true;
        return false;
    }
    /// <summary>
    /// brown_B__Brown_A bottle with a flower or rose.
    /// </summary>
    public bool Term__Bottle__Combine__Brown_B__Brown_A(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers)) return true;
        return false;
    }
    /// <summary>
    /// red_Dark__Brown_B bottle with a flower or rose.
    /// </summary>
    public bool Term__Bottle__Combine__Red_Dark__Brown_B(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers)) return true;
        return false;
    }
    /// <summary>
    /// yellow__Black bottle with a flower or rose. It is a separate group from
    /// yellow__Black__White.
    /// </summary>
    public bool Term__Bottle__Combine__Yellow__Black(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.bottle.wine.yellow__Black.flowers)) return true;
        return false;
    }
    /// <summary>
    /// yellow__Black__White bottle with a flower or rose.
    /// </summary>
    public bool Term__Bottle__Combine__Yellow__Black__White(int Id)
    {
        if (ts._common.Term__Flowers(Id, _Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers)) return true;
        return false;
    }
    /// <summary>
    /// Bottle flower of any type.
    /// </summary>
    bool Term__Bottle__Combine__Flower(int Id)
    {
        if (Term__Bottle__Combine__Flower__Type__Single(Id) || Term__Bottle__Combine__Flower__Type__Step_2(Id) || Term__Bottle__Combine__Flower__Type__Step_1(Id)) return true;
        return false;
    }
    /// <summary>
    /// Single flowers on any of the five bottle labels.
    /// </summary>
    public bool Term__Bottle__Combine__Flower__Type__Single(int Id)
    {
        if (Term__Bottle__Combine__Flower__Single__Yellow(Id) || Term__Bottle__Combine__Flower__Single__White(Id) || Term__Bottle__Combine__Flower__Single__Red(Id) || Term__Bottle__Combine__Flower__Single__Green(Id) || Term__Bottle__Combine__Flower__Single__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Each bottle flower colour test lists all five labels. Adding a label means extending each
    /// list as well as the aggregate above.
    /// </summary>
    public bool Term__Bottle__Combine__Flower__Single__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.bottle.wine.green_B__White.flowers.single.yellow || Id == _Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers.single.yellow || Id == _Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers.single.yellow || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black.flowers.single.yellow || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers.single.yellow) return true;
        return false;
    }
    public bool Term__Bottle__Combine__Flower__Single__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.bottle.wine.green_B__White.flowers.single.white || Id == _Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers.single.white || Id == _Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers.single.white || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black.flowers.single.white || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers.single.white) return true;
        return false;
    }
    public bool Term__Bottle__Combine__Flower__Single__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.bottle.wine.green_B__White.flowers.single.red || Id == _Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers.single.red || Id == _Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers.single.red || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black.flowers.single.red || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers.single.red) return true;
        return false;
    }
    public bool Term__Bottle__Combine__Flower__Single__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.bottle.wine.green_B__White.flowers.single.green || Id == _Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers.single.green || Id == _Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers.single.green || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black.flowers.single.green || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers.single.green) return true;
        return false;
    }
    public bool Term__Bottle__Combine__Flower__Single__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.bottle.wine.green_B__White.flowers.single.blue || Id == _Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers.single.blue || Id == _Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers.single.blue || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black.flowers.single.blue || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers.single.blue) return true;
        return false;
    }
    /// <summary>
    /// Step_2 bottle flowers.
    /// </summary>
    bool Term__Bottle__Combine__Flower__Type__Step_2(int Id)
    {
        if (Term__Bottle__Combine__Flower__Step_2__Yellow(Id) || Term__Bottle__Combine__Flower__Step_2__White(Id) || Term__Bottle__Combine__Flower__Step_2__Red(Id) || Term__Bottle__Combine__Flower__Step_2__Green(Id) || Term__Bottle__Combine__Flower__Step_2__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Yellow step_2 flower on any bottle label.
    /// </summary>
    public bool Term__Bottle__Combine__Flower__Step_2__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.bottle.wine.green_B__White.flowers.step_2.yellow || Id == _Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers.step_2.yellow || Id == _Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers.step_2.yellow || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black.flowers.step_2.yellow || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers.step_2.yellow) return true;
        return false;
    }
    public bool Term__Bottle__Combine__Flower__Step_2__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.bottle.wine.green_B__White.flowers.step_2.white || Id == _Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers.step_2.white || Id == _Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers.step_2.white || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black.flowers.step_2.white || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers.step_2.white) return true;
        return false;
    }
    public bool Term__Bottle__Combine__Flower__Step_2__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.bottle.wine.green_B__White.flowers.step_2.red || Id == _Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers.step_2.red || Id == _Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers.step_2.red || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black.flowers.step_2.red || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers.step_2.red) return true;
        return false;
    }
    public bool Term__Bottle__Combine__Flower__Step_2__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.bottle.wine.green_B__White.flowers.step_2.green || Id == _Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers.step_2.green || Id == _Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers.step_2.green || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black.flowers.step_2.green || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers.step_2.green) return true;
        return false;
    }
    public bool Term__Bottle__Combine__Flower__Step_2__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.bottle.wine.green_B__White.flowers.step_2.blue || Id == _Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers.step_2.blue || Id == _Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers.step_2.blue || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black.flowers.step_2.blue || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers.step_2.blue) return true;
        return false;
    }
    /// <summary>
    /// Step_1 bottle flowers.
    /// </summary>
    bool Term__Bottle__Combine__Flower__Type__Step_1(int Id)
    {
        if (Term__Bottle__Combine__Flower__Step_1__Yellow(Id) || Term__Bottle__Combine__Flower__Step_1__White(Id) || Term__Bottle__Combine__Flower__Step_1__Red(Id) || Term__Bottle__Combine__Flower__Step_1__Green(Id) || Term__Bottle__Combine__Flower__Step_1__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Yellow step_1 flower on any bottle label.
    /// </summary>
    public bool Term__Bottle__Combine__Flower__Step_1__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.bottle.wine.green_B__White.flowers.step_1.yellow || Id == _Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers.step_1.yellow || Id == _Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers.step_1.yellow || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black.flowers.step_1.yellow || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers.step_1.yellow) return true;
        return false;
    }
    public bool Term__Bottle__Combine__Flower__Step_1__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.bottle.wine.green_B__White.flowers.step_1.white || Id == _Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers.step_1.white || Id == _Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers.step_1.white || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black.flowers.step_1.white || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers.step_1.white) return true;
        return false;
    }
    public bool Term__Bottle__Combine__Flower__Step_1__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.bottle.wine.green_B__White.flowers.step_1.red || Id == _Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers.step_1.red || Id == _Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers.step_1.red || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black.flowers.step_1.red || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers.step_1.red) return true;
        return false;
    }
    public bool Term__Bottle__Combine__Flower__Step_1__Green(int Id)
    {
        if (Id == _Tile.id.drink.hide.bottle.wine.green_B__White.flowers.step_1.green || Id == _Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers.step_1.green || Id == _Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers.step_1.green || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black.flowers.step_1.green || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers.step_1.green) return true;
        return false;
    }
    public bool Term__Bottle__Combine__Flower__Step_1__Blue(int Id)
    {
        if (Id == _Tile.id.drink.hide.bottle.wine.green_B__White.flowers.step_1.blue || Id == _Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers.step_1.blue || Id == _Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers.step_1.blue || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black.flowers.step_1.blue || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers.step_1.blue) return true;
        return false;
    }
    /// <summary>
    /// Per-colour unions over the bottle flower types.
    /// </summary>
    bool Term__Bottle__Combine__Flower__Color__Yellow(int Id)
    {
        if (Term__Bottle__Combine__Flower__Single__Yellow(Id) || Term__Bottle__Combine__Flower__Step_2__Yellow(Id) || Term__Bottle__Combine__Flower__Step_1__Yellow(Id)) return true;
        return false;
    }
    bool Term__Bottle__Combine__Flower__Color__White(int Id)
    {
        if (Term__Bottle__Combine__Flower__Single__White(Id) || Term__Bottle__Combine__Flower__Step_2__White(Id) || Term__Bottle__Combine__Flower__Step_1__White(Id)) return true;
        return false;
    }
    bool Term__Bottle__Combine__Flower__Color__Red(int Id)
    {
        if (Term__Bottle__Combine__Flower__Single__Red(Id) || Term__Bottle__Combine__Flower__Step_2__Red(Id) || Term__Bottle__Combine__Flower__Step_1__Red(Id)) return true;
        return false;
    }
    bool Term__Bottle__Combine__Flower__Color__Green(int Id)
    {
        if (Term__Bottle__Combine__Flower__Single__Green(Id) || Term__Bottle__Combine__Flower__Step_2__Green(Id) || Term__Bottle__Combine__Flower__Step_1__Green(Id)) return true;
        return false;
    }
    bool Term__Bottle__Combine__Flower__Color__Blue(int Id)
    {
        if (Term__Bottle__Combine__Flower__Single__Blue(Id) || Term__Bottle__Combine__Flower__Step_2__Blue(Id) || Term__Bottle__Combine__Flower__Step_1__Blue(Id)) return true;
        return false;
    }
    /// <summary>
    /// Rose on a bottle, four colours.
    /// </summary>
    bool Term__Bottle__Combine__Rose(int Id)
    {
        if (Term__Bottle__Combine__Rose__Red(Id) || Term__Bottle__Combine__Rose__Pink(Id) || Term__Bottle__Combine__Rose__Yellow(Id) || Term__Bottle__Combine__Rose__White(Id)) return true;
        return false;
    }
    /// <summary>
    /// Red rose on any of the five bottle labels. Pink, yellow and white repeat the list.
    /// </summary>
    public bool Term__Bottle__Combine__Rose__Red(int Id)
    {
        if (Id == _Tile.id.drink.hide.bottle.wine.green_B__White.flowers.rose.red || Id == _Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers.rose.red || Id == _Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers.rose.red || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black.flowers.rose.red || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers.rose.red) return true;
        return false;
    }
    public bool Term__Bottle__Combine__Rose__Pink(int Id)
    {
        if (Id == _Tile.id.drink.hide.bottle.wine.green_B__White.flowers.rose.pink || Id == _Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers.rose.pink || Id == _Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers.rose.pink || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black.flowers.rose.pink || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers.rose.pink) return true;
        return false;
    }
    public bool Term__Bottle__Combine__Rose__Yellow(int Id)
    {
        if (Id == _Tile.id.drink.hide.bottle.wine.green_B__White.flowers.rose.yellow || Id == _Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers.rose.yellow || Id == _Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers.rose.yellow || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black.flowers.rose.yellow || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers.rose.yellow) return true;
        return false;
    }
    public bool Term__Bottle__Combine__Rose__White(int Id)
    {
        if (Id == _Tile.id.drink.hide.bottle.wine.green_B__White.flowers.rose.white || Id == _Tile.id.drink.hide.bottle.wine.brown_B__Brown_A.flowers.rose.white || Id == _Tile.id.drink.hide.bottle.wine.red_Dark__Brown_B.flowers.rose.white || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black.flowers.rose.white || Id == _Tile.id.drink.hide.bottle.wine.yellow__Black__White.flowers.rose.white) return true;
        return false;
    }
    /// <summary>
    /// Runtime bottle combine from _Set, with the flower animation step and tile coordinates.
    /// </summary>
    void Bottle__Combine(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J, int Id)
    {
        Bottle__Combine__Set(Id, ts.animation.types[ts.animation._id.flower].step, X, Y);
    }
    /// <summary>
    /// Public bottle combine preview at step 1, position 0,0.
    /// </summary>
    public void Bottle__Combine__Slot(int Id)
    {
        Bottle__Combine__Set(Id, 1, 0, 0);
    }
    /// <summary>
    /// Bottle layout: the flower is lifted by 8 on layer 0, and the single wine bottle sprite on
    /// layer 1 gets a label suffix without mirroring. The lift comes from
    /// Cup__Combine__Set__Combine, which is shared with the cups.
    /// </summary>
    public void Bottle__Combine__Set(int Id, int Step = 1, int X = 0, int Y = 0)
    {
        Cup__Combine__Set__Combine(Id, Step, X, Y, _bottle_Combine.position_Y);
        int i = 1;
        ts._Set_Sprite_Name(_bottle.sprite_Name, i);
        // The first matching label decides the suffix, with one string per part. For example,
        // brown_B__Brown_A appends str_Brown, str_B, str_Brown and str_A, and yellow__Black__White
        // appends str_Yellow, str_Black and str_White.
        if (Term__Bottle__Combine__Green_B__White(Id)) ts._String_Add(str_Green + str_B + str_White, i);
        else if (Term__Bottle__Combine__Brown_B__Brown_A(Id)) ts._String_Add(str_Brown + str_B + str_Brown + str_A, i);
        else if (Term__Bottle__Combine__Red_Dark__Brown_B(Id)) ts._String_Add(str_Red + str_Dark + str_Brown + str_B, i);
        else if (Term__Bottle__Combine__Yellow__Black(Id)) ts._String_Add(str_Yellow + str_Black, i);
        else if (Term__Bottle__Combine__Yellow__Black__White(Id)) ts._String_Add(str_Yellow + str_Black + str_White, i);
        // Refreshes the composed bottle name at frame 0, then tints it white like the cups.
        Sprite_Refresh(ref ts.tp.sprites[i], ts.tp.sprite_Names[i], 0);
        ts._Sprite_Color(_Palette.white, i);
    }
}
