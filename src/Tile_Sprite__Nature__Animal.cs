/*
 * Builds the layered sprites for animal tiles. The public Term__ checks tell whether a tile id
 * belongs to the horse, sparrow, fish, turtle or crab group. The Sparrow, Fish, Turtle and Crab
 * methods then set that id's tile up through the shared Tile_Sprite__Manager ts. Each of those
 * methods follows one order: reset the tile with a base sprite name and a layer count, add one
 * name part per layer index, refresh from layer 0, then colour layers by index. The private colour
 * checks map an id to a palette choice. Fish checks treat the small and middle id of one colour
 * alike, and turtle checks split one id into a body, a shell-bottom and a shell-top colour.
 */
using UnityEngine;

public class Tile_Sprite__Nature__Animal : MyBehaviour
{
    public Manager mag;
    /// <summary>
    /// Every draw method here works only through this manager; none of them checks it for null
    /// before the first call.
    /// </summary>
    public Tile_Sprite__Manager ts;

    //- 스프라이트 이름
    public Tile_Sprite__Nature__Animal._Sparrow _sparrow = new _Sparrow();
    /// <summary>
    /// Each instance holds a readonly base sprite name, which is passed to Tile_Reset_Multi and,
    /// for fish, extended with a size suffix.
    /// </summary>
    public Tile_Sprite__Nature__Animal._Fish _fish = new _Fish();
    public Tile_Sprite__Nature__Animal._Turtle _turtle = new _Turtle();
    public Tile_Sprite__Nature__Animal._Crab _crab = new _Crab();
    /// <summary>
    /// Wrapper types whose only member is the sprite name string, created once per component by the
    /// field initialisers above.
    /// </summary>
    public class _Sparrow
    {
        public readonly string sprite_Name = "Objects_Slot_Sparrow";
    }
    public class _Fish
    {
        public readonly string sprite_Name = "Objects_Slot_Fish";
    }
    public class _Turtle
    {
        public readonly string sprite_Name = "Objects_Slot_Turtle";
    }
    public class _Crab
    {
        public readonly string sprite_Name = "Objects_Slot_Crab";
    }

    //- 말
    public bool Term__Horse(int Id)
    {
        // Horse ids are tested as one group: the id and the group's first- and last-named ids are
        // handed to MyExtension.Inside_Equal. No drawing method for horses exists in this class.
        if (MyExtension.Inside_Equal(Id, _Tile.id.nature.animal.horse.brown_A_2__Brown_A_5__Brown_A_1__Brown_A_2__Brown_A_2__Brown_A_2, _Tile.id.nature.animal.horse.white__White__White__White__White__White))
        {
            return true;
        }
        return false;
    }

    //- 참새
    public bool Term__Sparrow(int Id)
    {
        // The group is given by its brown and black ids, which are also the first and last cases
        // of the colour chain in Sparrow.
        if (MyExtension.Inside_Equal(Id, _Tile.id.nature.animal.sparrow.brown, _Tile.id.nature.animal.sparrow.black))
        {
            return true;
        }
        return false;
    }
    public void Sparrow(int Id)
    {
        // Three layers are requested, matching the three _String_Add calls at indexes 0, 1 and 2
        // below.
        ts.Tile_Reset_Multi(Id, 3, _sparrow.sprite_Name, false);

        // a is the layer index; it is raised after each add, so the parts land on layers 0 (body
        // back), 1 (body front) and 2 (front).
        int a = 0;
        ts._String_Add(str_Body + str_Back, a); a++;
        ts._String_Add(str_Body + str_Front, a); a++;
        ts._String_Add(str_Front, a); a++;
        // The refresh comes after all name parts are added and before any colouring, so colours
        // are applied to the refreshed layers.
        ts._Sprites_Refresh(0);

        //- 색칠하기
        if (Id == _Tile.id.nature.animal.sparrow.brown) { ts._Sprite_Color(_Palette._brown.b._3, _Palette._brown.b._1, 0); } /*갈색*/
        else if (Id == _Tile.id.nature.animal.sparrow.red) { ts._Sprite_Color(_Palette._red._3, _Palette._red._1, 0); } /*빨강*/
        else if (Id == _Tile.id.nature.animal.sparrow.orange_A) { ts._Sprite_Color(_Palette._orange.a._3, _Palette._orange.a._1, 0); } /*주황*/
        else if (Id == _Tile.id.nature.animal.sparrow.orange_B) { ts._Sprite_Color(_Palette._orange.b._3, _Palette._orange.b._1, 0); } /*서울우유 컵우유 겉*/
        else if (Id == _Tile.id.nature.animal.sparrow.green) { ts._Sprite_Color(_Palette._green.b._3, _Palette._green.b._1, 0); } /*초록*/
        else if (Id == _Tile.id.nature.animal.sparrow.greenblue) { ts._Sprite_Color(_Palette._greenblue._3, _Palette._greenblue._1, 0); } /*올리브색*/
        else if (Id == _Tile.id.nature.animal.sparrow.blue) { ts._Sprite_Color(_Palette._blue.b._3, _Palette._blue.b._1, 0); } /*서울우유 cool식*/
        else if (Id == _Tile.id.nature.animal.sparrow.purple) { ts._Sprite_Color(_Palette._purple.b._2, _Palette._purple.b._0_5, 0); } /*서울우유 커피*/
        else if (Id == _Tile.id.nature.animal.sparrow.pink) { ts._Sprite_Color(_Palette._pink.b._2, _Palette._pink.b._0_5, 0); }               /*핑크*/
        else if (Id == _Tile.id.nature.animal.sparrow.grey) { ts._Sprite_Color(_Palette._grey._60, _Palette._grey._30, 0); } /*서울우유 연두*/
        else if (Id == _Tile.id.nature.animal.sparrow.black) { ts._Sprite_Color(_Palette._grey._80, _Palette._grey._50, 0); } /*선명한 회가 없구나*/

        // Layer 2 always ends up white, whatever the sparrow's colour. Layer 1 gets no colour call
        // here, and an id that matches no branch above leaves layer 0 uncoloured.
        ts._Sprite_Color(_Palette.white, 2);

    }
    //- 물고기
    public bool Term__Fish(int Id)
    {
        // True when the id is in either size group; Fish relies on this split to pick the sprite
        // name.
        if (Term__Fish__Small(Id) || Term__Fish__Middle(Id))
        {
            return true;
        }
        return false;
    }
    public bool Term__Fish__Small(int Id)
    {
        // Small fish run from small.red to small.black; the colour checks below list those same
        // colours for both sizes.
        if (MyExtension.Inside_Equal(Id, _Tile.id.nature.animal.fish.small.red, _Tile.id.nature.animal.fish.small.black))
        {
            return true;
        }
        return false;
    }
    public bool Term__Fish__Middle(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.nature.animal.fish.middle.red, _Tile.id.nature.animal.fish.middle.black))
        {
            return true;
        }
        return false;
    }
    //- 색
    bool Term__Fish__Color__Red(int Id)
    {
        // Each fish colour check accepts the small and the middle id of one colour. That lets a
        // single colour chain in Fish serve both sizes: for example, small.red and middle.red both
        // get _red._2_5 and _red._1.
        if (Id == _Tile.id.nature.animal.fish.small.red || Id == _Tile.id.nature.animal.fish.middle.red)
        {
            return true;
        }
        return false;
    }
    bool Term__Fish__Color__Orange(int Id)
    {
        if (Id == _Tile.id.nature.animal.fish.small.orange || Id == _Tile.id.nature.animal.fish.middle.orange)
        {
            return true;
        }
        return false;
    }
    bool Term__Fish__Color__Yellow(int Id)
    {
        if (Id == _Tile.id.nature.animal.fish.small.yellow || Id == _Tile.id.nature.animal.fish.middle.yellow)
        {
            return true;
        }
        return false;
    }
    bool Term__Fish__Color__Green_A(int Id)
    {
        if (Id == _Tile.id.nature.animal.fish.small.green_A || Id == _Tile.id.nature.animal.fish.middle.green_A)
        {
            return true;
        }
        return false;
    }
    bool Term__Fish__Color__Green_B(int Id)
    {
        if (Id == _Tile.id.nature.animal.fish.small.green_B || Id == _Tile.id.nature.animal.fish.middle.green_B)
        {
            return true;
        }
        return false;
    }
    bool Term__Fish__Color__Greenblue(int Id)
    {
        if (Id == _Tile.id.nature.animal.fish.small.greenblue || Id == _Tile.id.nature.animal.fish.middle.greenblue)
        {
            return true;
        }
        return false;
    }
    bool Term__Fish__Color__Blue_A(int Id)
    {
        if (Id == _Tile.id.nature.animal.fish.small.blue_A || Id == _Tile.id.nature.animal.fish.middle.blue_A)
        {
            return true;
        }
        return false;
    }
    bool Term__Fish__Color__Blue_B(int Id)
    {
        if (Id == _Tile.id.nature.animal.fish.small.blue_B || Id == _Tile.id.nature.animal.fish.middle.blue_B)
        {
            return true;
        }
        return false;
    }
    bool Term__Fish__Color__Purple(int Id)
    {
        if (Id == _Tile.id.nature.animal.fish.small.purple || Id == _Tile.id.nature.animal.fish.middle.purple)
        {
            return true;
        }
        return false;
    }
    bool Term__Fish__Color__Pink(int Id)
    {
        if (Id == _Tile.id.nature.animal.fish.small.pink || Id == _Tile.id.nature.animal.fish.middle.pink)
        {
            return true;
        }
        return false;
    }
    bool Term__Fish__Color__Brown_B(int Id)
    {
        if (Id == _Tile.id.nature.animal.fish.small.brown_B || Id == _Tile.id.nature.animal.fish.middle.brown_B)
        {
            return true;
        }
        return false;
    }
    bool Term__Fish__Color__White(int Id)
    {
        if (Id == _Tile.id.nature.animal.fish.small.white || Id == _Tile.id.nature.animal.fish.middle.white)
        {
            return true;
        }
        return false;
    }
    bool Term__Fish__Color__Grey(int Id)
    {
        if (Id == _Tile.id.nature.animal.fish.small.grey || Id == _Tile.id.nature.animal.fish.middle.grey)
        {
            return true;
        }
        return false;
    }
    bool Term__Fish__Color__Black(int Id)
    {
        if (Id == _Tile.id.nature.animal.fish.small.black || Id == _Tile.id.nature.animal.fish.middle.black)
        {
            return true;
        }
        return false;
    }
    //-
    public void Fish(int Id)
    {
        // Small ids take the small suffix and middle ids the middle suffix. Only one reset runs,
        // and an id outside both groups gets none.
        if (Term__Fish__Small(Id))
        {
            ts.Tile_Reset_Multi(Id, 3, _fish.sprite_Name + /*소형*/str_Small, false);
        }
        else if (Term__Fish__Middle(Id))
        {
            ts.Tile_Reset_Multi(Id, 3, _fish.sprite_Name + /*중형*/str_Middle, false);
        }

        // Same three-layer layout as the sparrow, except layer 2 holds the eyes, which are
        // coloured white at the end.
        int a = 0;
        ts._String_Add(str_Body + str_Back, a); a++;
        ts._String_Add(str_Body + str_Front, a); a++;
        ts._String_Add(str_Eyes, a); a++;
        ts._Sprites_Refresh(0);

        //- 색칠하기
        if (Term__Fish__Color__Red(Id)) /*빨강*/
        {
            // Layer 0 takes two palette entries; the second colour argument differs per branch
            // rather than following one fixed shade step.
            ts._Sprite_Color(_Palette._red._2_5, _Palette._red._1, 0);
        }
        else if (Term__Fish__Color__Orange(Id)) /*진한 레드오렌지*/
        {
            ts._Sprite_Color(_Palette._orange.a._2, _Palette._orange.b._1, 0);
        }
        else if (Term__Fish__Color__Yellow(Id)) /*진한 노랑 /서울우유*/
        {
            ts._Sprite_Color(_Palette._orange.b._2, _Palette._yellow._3, 0);
        }
        else if (Term__Fish__Color__Green_A(Id)) /*밝은 연두*/
        {
            ts._Sprite_Color(_Palette._green.a._3, _Palette._green.a._1, 0);
        }
        else if (Term__Fish__Color__Green_B(Id)) /*진한 연두 /서울우유*/
        {
            ts._Sprite_Color(_Palette._green.b._3, _Palette._green.b._2, 0);
        }
        else if (Term__Fish__Color__Greenblue(Id)) /*올리브*/
        {
            ts._Sprite_Color(_Palette._greenblue._3, _Palette._greenblue._1, 0);
        }
        else if (Term__Fish__Color__Blue_A(Id)) /*진한 파랑 /서울우유 cool식*/
        {
            ts._Sprite_Color(_Palette._blue.a._2, _Palette._blue.a._1, 0);
        }
        else if (Term__Fish__Color__Blue_B(Id)) /*옅은 파랑 /서울우유 커피*/
        {
            ts._Sprite_Color(_Palette._blue.b._2_5, _Palette._blue.b._1, 0);
        }
        else if (Term__Fish__Color__Purple(Id)) /*옅은 보라 /서울우유 커피*/
        {
            ts._Sprite_Color(_Palette._purple.b._2, _Palette._purple.b._1, 0);
        }
        else if (Term__Fish__Color__Pink(Id)) /*핑크*/
        {
            ts._Sprite_Color(_Palette._pink.b._2, _Palette._pink.b._1, 0);
        }
        else if (Term__Fish__Color__Brown_B(Id)) /*옅은 갈색 /서울우유 커피*/
        {
            ts._Sprite_Color(_Palette._brown.b._2_5, _Palette._brown.b._1, 0);
        }
        else if (Term__Fish__Color__White(Id)) /*명도비 큰 하양 /임의조정*/
        {
            // White fish use a light grey plus white instead of two shades of one hue.
            ts._Sprite_Color(_Palette._grey._15, _Palette.white, 0);
        }
        else if (Term__Fish__Color__Grey(Id)) /*서울우유 연두*/
        {
            ts._Sprite_Color(_Palette._grey._50, _Palette._grey._30, 0);
        }
        else if (Term__Fish__Color__Black(Id)) /*명도비 큰 검정 /임의조정*/
        {
            ts._Sprite_Color(_Palette._grey._70, _Palette._grey._50, 0);
        }

        // Applied after the colour chain, so the eyes are white for every fish, including ids that
        // matched no colour branch.
        ts._Sprite_Color(_Palette.white, 2);
    }

    //- 거북이
    public bool Term__Turtle(int Id)
    {
        // The turtle group spans green_A.brown_B__Brown_B through grey.grey__Grey. Each id name
        // reads as body group, then top colour, then after the double underscore the shell-bottom
        // colour.
        if (MyExtension.Inside_Equal(Id, _Tile.id.nature.animal.turtle.green_A.brown_B__Brown_B, _Tile.id.nature.animal.turtle.grey.grey__Grey))
        {
            return true;
        }
        return false;
    }
    bool Term__Turtle__Color__Body__Green_A(int Id)
    {
        // Body colour groups are tested as ranges of ids, except grey, which is a single id.
        if (MyExtension.Inside_Equal(Id, _Tile.id.nature.animal.turtle.green_A.brown_B__Brown_B, _Tile.id.nature.animal.turtle.green_A.green_B__Brown_B))
        {
            return true;
        }
        return false;
    }
    bool Term__Turtle__Color__Body__Brown_A(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.nature.animal.turtle.brown_A.brown_B__Brown_B, _Tile.id.nature.animal.turtle.brown_A.green_B__Brown_B))
        {
            return true;
        }
        return false;
    }
    bool Term__Turtle__Color__Body__Skin(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.nature.animal.turtle.skin.green_B__Brown_B, _Tile.id.nature.animal.turtle.skin.pink__Brown_B))
        {
            return true;
        }
        return false;
    }
    bool Term__Turtle__Color__Body__Grey(int Id)
    {
        if (Id == _Tile.id.nature.animal.turtle.grey.grey__Grey)
        {
            return true;
        }
        return false;
    }
    //-
    bool Term__Turtle__Color__Shell__Bottom__Brown_B(int Id)
    {
        // Every listed id ends in Brown_B: both green_A and brown_A ids with that bottom, plus all
        // seven skin ids.
        if (Id == _Tile.id.nature.animal.turtle.green_A.brown_B__Brown_B || Id == _Tile.id.nature.animal.turtle.green_A.green_B__Brown_B || Id == _Tile.id.nature.animal.turtle.brown_A.brown_B__Brown_B || Id == _Tile.id.nature.animal.turtle.brown_A.green_B__Brown_B || Id == _Tile.id.nature.animal.turtle.skin.green_B__Brown_B || Id == _Tile.id.nature.animal.turtle.skin.red__Brown_B || Id == _Tile.id.nature.animal.turtle.skin.orange__Brown_B || Id == _Tile.id.nature.animal.turtle.skin.yellow__Brown_B || Id == _Tile.id.nature.animal.turtle.skin.blue__Brown_B || Id == _Tile.id.nature.animal.turtle.skin.purple__Brown_B || Id == _Tile.id.nature.animal.turtle.skin.pink__Brown_B)
        {
            return true;
        }
        return false;
    }
    bool Term__Turtle__Color__Shell__Bottom__Brown_A(int Id)
    {
        // Shell bottom and shell top both use the brown_A__Brown_A ids here, so these turtles get
        // brown_A on both shell parts.
        if (Id == _Tile.id.nature.animal.turtle.green_A.brown_A__Brown_A || Id == _Tile.id.nature.animal.turtle.brown_A.brown_A__Brown_A)
        {
            return true;
        }
        return false;
    }
    bool Term__Turtle__Color__Shell__Bottom__Grey(int Id)
    {
        if (Id == _Tile.id.nature.animal.turtle.grey.grey__Grey)
        {
            return true;
        }
        return false;
    }
    /*----*/
    bool Term__Turtle__Color__Shell__Top__Brown_B(int Id)
    {
        // Top colour follows the part before the double underscore; only brown_B-topped ids in the
        // green_A and brown_A groups match.
        if (Id == _Tile.id.nature.animal.turtle.green_A.brown_B__Brown_B || Id == _Tile.id.nature.animal.turtle.brown_A.brown_B__Brown_B)
        {
            return true;
        }
        return false;
    }
    bool Term__Turtle__Color__Shell__Top__Brown_A(int Id)
    {
        if (Id == _Tile.id.nature.animal.turtle.green_A.brown_A__Brown_A || Id == _Tile.id.nature.animal.turtle.brown_A.brown_A__Brown_A)
        {
            return true;
        }
        return false;
    }
    bool Term__Turtle__Color__Shell__Top__Green_B(int Id)
    {
        if (Id == _Tile.id.nature.animal.turtle.green_A.green_B__Brown_B || Id == _Tile.id.nature.animal.turtle.brown_A.green_B__Brown_B || Id == _Tile.id.nature.animal.turtle.skin.green_B__Brown_B)
        {
            return true;
        }
        return false;
    }
    bool Term__Turtle__Color__Shell__Top__Red(int Id)
    {
        if (Id == _Tile.id.nature.animal.turtle.skin.red__Brown_B)
        {
            return true;
        }
        return false;
    }
    bool Term__Turtle__Color__Shell__Top__Orange(int Id)
    {
        if (Id == _Tile.id.nature.animal.turtle.skin.orange__Brown_B)
        {
            return true;
        }
        return false;
    }
    bool Term__Turtle__Color__Shell__Top__Yellow(int Id)
    {
        if (Id == _Tile.id.nature.animal.turtle.skin.yellow__Brown_B)
        {
            return true;
        }
        return false;
    }
    bool Term__Turtle__Color__Shell__Top__Blue(int Id)
    {
        if (Id == _Tile.id.nature.animal.turtle.skin.blue__Brown_B)
        {
            return true;
        }
        return false;
    }
    bool Term__Turtle__Color__Shell__Top__Purple(int Id)
    {
        if (Id == _Tile.id.nature.animal.turtle.skin.purple__Brown_B)
        {
            return true;
        }
        return false;
    }
    bool Term__Turtle__Color__Shell__Top__Pink(int Id)
    {
        if (Id == _Tile.id.nature.animal.turtle.skin.pink__Brown_B)
        {
            return true;
        }
        return false;
    }
    bool Term__Turtle__Color__Shell__Top__Grey(int Id)
    {
        if (Id == _Tile.id.nature.animal.turtle.grey.grey__Grey)
        {
            return true;
        }
        return false;
    }

    public void Turtle(int Id)
    {
        // Four layers: body, shell bottom, shell top back and shell top front.
        ts.Tile_Reset_Multi(Id, 4, _turtle.sprite_Name, false);

        int a = 0;
        // Both calls for layer 0 use index 0, because a is raised only after the body-colour
        // chain. The layer therefore gets the body string and then the colour part, which is
        // str_Green plus str_B for the green_A group.
        ts._String_Add(str_Body, a);
        if (Term__Turtle__Color__Body__Green_A(Id))
        {
            ts._String_Add(str_Green + str_B, a);
        }
        else if (Term__Turtle__Color__Body__Brown_A(Id))
        {
            ts._String_Add(str_Brown + str_A, a);
        }
        else if (Term__Turtle__Color__Body__Skin(Id))
        {
            ts._String_Add(str_Skin, a);
        }
        else if (Term__Turtle__Color__Body__Grey(Id))
        {
            ts._String_Add(str_Grey, a);
        }
        // If no body check matches, layer 0 has only the body part before the index moves on.
        a++;

        // Layers 1 to 3 are the shell bottom, the shell top back and the shell top front, filled
        // in that order.
        ts._String_Add(str_Shell + str_Bottom, a); a++;
        ts._String_Add(str_Shell + str_Top + str_Back, a); a++;
        ts._String_Add(str_Shell + str_Top + str_Front, a); a++;
        ts._Sprites_Refresh(0);

        //- 색칠하기
        Zero(ref a);
        // Zero(ref a) restarts the layer counter for the colour pass; layer 0, the body, is set to
        // white with a single colour.
        ts._Sprite_Color(_Palette.white, a); a++;

        // Layer 1 gets one colour from the bottom checks. For example, skin.red__Brown_B is in the
        // Brown_B list, so its bottom is _brown.b._2.
        if (Term__Turtle__Color__Shell__Bottom__Brown_B(Id))
        {
            ts._Sprite_Color(_Palette._brown.b._2, a);
        }
        else if (Term__Turtle__Color__Shell__Bottom__Brown_A(Id))
        {
            ts._Sprite_Color(_Palette._brown.a._2, a);
        }
        else if (Term__Turtle__Color__Shell__Bottom__Grey(Id))
        {
            ts._Sprite_Color(_Palette._grey._60, a);
        }
        a++;

        // Layer 2 gets two colours from the top checks. For skin.red__Brown_B the Red check
        // matches, giving _red._3 and _red._2. Layer 3 receives no colour call, so the a++ in each
        // branch has no further use.
        if (Term__Turtle__Color__Shell__Top__Brown_B(Id))
        {
            ts._Sprite_Color(_Palette._brown.b._4, _Palette._brown.b._3, a); a++;
        }
        else if (Term__Turtle__Color__Shell__Top__Brown_A(Id))
        {
            ts._Sprite_Color(_Palette._brown.a._4, _Palette._brown.a._3, a); a++;
        }
        else if (Term__Turtle__Color__Shell__Top__Green_B(Id))
        {
            ts._Sprite_Color(_Palette._green.b._4, _Palette._green.b._3, a); a++;
        }
        else if (Term__Turtle__Color__Shell__Top__Red(Id))
        {
            ts._Sprite_Color(_Palette._red._3, _Palette._red._2, a); a++;
        }
        else if (Term__Turtle__Color__Shell__Top__Orange(Id))
        {
            ts._Sprite_Color(_Palette._orange.a._3, _Palette._orange.a._2, a); a++;
        }
        else if (Term__Turtle__Color__Shell__Top__Yellow(Id))
        {
            ts._Sprite_Color(_Palette._orange.b._3, _Palette._yellow._3, a); a++;
        }
        else if (Term__Turtle__Color__Shell__Top__Blue(Id))
        {
            ts._Sprite_Color(_Palette._blue.a._4, _Palette._blue.a._3, a); a++;
        }
        else if (Term__Turtle__Color__Shell__Top__Purple(Id))
        {
            ts._Sprite_Color(_Palette._purple.b._3, _Palette._purple.b._2, a); a++;
        }
        else if (Term__Turtle__Color__Shell__Top__Pink(Id))
        {
            ts._Sprite_Color(_Palette._pink.a._3, _Palette._pink.a._2, a); a++;
        }
        else if (Term__Turtle__Color__Shell__Top__Grey(Id))
        {
            // Grey turtles use grey on every coloured layer: _grey._60 on the bottom and _grey._75
            // with _grey._60 on the top.
            ts._Sprite_Color(_Palette._grey._75, _Palette._grey._60, a); a++;
        }
    }

    //- 게
    public bool Term__Crab(int Id)
    {
        // The crab group runs from orange_A to black, the first and last ids in the colour chain
        // of Crab.
        if (MyExtension.Inside_Equal(Id, _Tile.id.nature.animal.crab.orange_A, _Tile.id.nature.animal.crab.black))
        {
            return true;
        }
        return false;
    }

    public void Crab(int Id)
    {
        // The crab uses the same three-layer layout as the fish: body back, body front, then
        // eyes on layer 2.
        ts.Tile_Reset_Multi(Id, 3, _crab.sprite_Name, false);

        int a = 0;
        ts._String_Add(str_Body + str_Back, a); a++;
        ts._String_Add(str_Body + str_Front, a); a++;
        ts._String_Add(str_Eyes, a); a++;
        ts._Sprites_Refresh(0);

        //- 색칠하기
        if (Id == _Tile.id.nature.animal.crab.orange_A) /*주황*/
        {
            // As with the fish, only layer 0 takes the id's colour; each branch passes a darker
            // and then a lighter entry of one hue.
            ts._Sprite_Color(_Palette._orange.a._4, _Palette._orange.a._3, 0);
        }
        else if (Id == _Tile.id.nature.animal.crab.red) /*빨강*/
        {
            // The red crab pairs _red._4 with the plain _Palette.red entry instead of a numbered
            // shade.
            ts._Sprite_Color(_Palette._red._4, _Palette.red, 0);
        }
        else if (Id == _Tile.id.nature.animal.crab.orange_B) /*진한 레드오렌지*/
        {
            ts._Sprite_Color(_Palette._orange.b._4, _Palette._orange.b._3, 0);
        }
        else if (Id == _Tile.id.nature.animal.crab.yellow) /*노란*/
        {
            ts._Sprite_Color(_Palette._orange.b._3, _Palette._yellow._3, 0);
        }
        else if (Id == _Tile.id.nature.animal.crab.green_A) /*연두*/
        {
            ts._Sprite_Color(_Palette._green.a._4, _Palette._green.a._3, 0);
        }
        else if (Id == _Tile.id.nature.animal.crab.green_B) /*초록*/
        {
            ts._Sprite_Color(_Palette._green.b._4, _Palette._green.b._3, 0);
        }
        else if (Id == _Tile.id.nature.animal.crab.greenblue) /*올리브*/
        {
            ts._Sprite_Color(_Palette._greenblue._4, _Palette._greenblue._3, 0);
        }
        else if (Id == _Tile.id.nature.animal.crab.blue) /*파란*/
        {
            ts._Sprite_Color(_Palette._blue.b._3, _Palette._blue.b._2_25, 0);
        }
        else if (Id == _Tile.id.nature.animal.crab.purple) /*보라*/
        {
            ts._Sprite_Color(_Palette._purple.b._3, _Palette._purple.b._2_25, 0);
        }
        else if (Id == _Tile.id.nature.animal.crab.pink) /*핑크*/
        {
            ts._Sprite_Color(_Palette._pink.b._2_75, _Palette._pink.b._2, 0);
        }
        else if (Id == _Tile.id.nature.animal.crab.brown_A) /*갈색*/
        {
            ts._Sprite_Color(_Palette._brown.a._3, _Palette._brown.a._2, 0);
        }
        else if (Id == _Tile.id.nature.animal.crab.brown_B) /*진한 갈색*/
        {
            ts._Sprite_Color(_Palette._brown.b._3, _Palette._brown.b._2, 0);
        }
        else if (Id == _Tile.id.nature.animal.crab.white) /*흰색*/
        {
            // White crabs use _grey._30 with white, mirroring the light-grey approach used for
            // white fish.
            ts._Sprite_Color(_Palette._grey._30, _Palette.white, 0);
        }
        else if (Id == _Tile.id.nature.animal.crab.black) /*검정*/
        {
            ts._Sprite_Color(_Palette._grey._85, _Palette._grey._75, 0);
        }

        // The eyes on layer 2 are white for every crab, including ids that matched no colour
        // branch.
        ts._Sprite_Color(_Palette.white, 2);
    }
}
