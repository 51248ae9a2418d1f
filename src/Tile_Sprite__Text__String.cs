/*
 * Styles a text tile's UILabel from its Id alone. The Id's range decides whether the label is
 * plain or outlined, which of four sizes it has, its main color and, for outlined ids, its outline
 * color. String runs the full path on the manager's current tile: it moves the object up and
 * scales it by size, sets the effect, outline distance and colors, then writes the tile's stored
 * text. String__Slot applies only the label styling to a label the caller gives, and
 * String__Cant_Add only the position and scale. An Id outside every range leaves most properties
 * unchanged, but _Scale then sets the scale to zero.
 */
using UnityEngine;


public class Tile_Sprite__Text__String : MyBehaviour
{
    public Manager mag;
    public Tile_Sprite__Manager ts;


    public class _String
    {
        public class Scale
        {
            /// <summary>
            /// Each size is divided by denominator before use, so size_1 scales the object to 0.1,
            /// size_2 to 0.21, size_3 to 0.34 and size_4 to 0.47.
            /// </summary>
            public readonly float size_0 = 0.6f;
            public readonly float size_1 = 1f;
            public readonly float size_2 = 2.1f;
            public readonly float size_3 = 3.4f;
            public readonly float size_4 = 4.7f;

            public readonly float denominator = 10f;
        } public Scale scale = new Scale();
        public class Outline
        {
            public class Size
            {
                /// <summary>
                /// The outline distance starts at standard and adds offset three, two, one or zero
                /// times as the size rises from 1 to 4.
                /// </summary>
                public readonly float standard = 4f;
                public readonly float offset = 0.75f;
            } public Size size = new Size();
        } public Outline outline = new Outline();
    } public _String _string = new _String();

    
    public void _Set(
        Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int I, int J,
        int Id)
    {
        String(Tiles, Depth, X, Y, Id);
    }
    bool Term__Standard(int Id)
    {
        // Standard ids are taken as one block between black size_1 and brown_B size_4, checked
        // with Inside_Equal.
        if (Id.Inside_Equal(_Tile.id.text.string_.standard.black.size_1, _Tile.id.text.string_.standard.brown_B.size_4)){return true;}
        return false;
    }
    public bool Term__Outline(int Id)
    {
        // Outlined ids are the block between white.black size_1 and black.white size_4.
        if (Id.Inside_Equal(_Tile.id.text.string_.outline.white.black.size_1, _Tile.id.text.string_.outline.black.white.size_4)){return true;}
        return false;
    }

    
    bool Term__Size__1(int Id)
    {
        // Each size test lists the id of that size for all fourteen standard colors plus the two
        // outline variants, so a new color needs an entry in all four tests.
        if (Id == _Tile.id.text.string_.standard.black.size_1 || Id == _Tile.id.text.string_.standard.white.size_1 || Id == _Tile.id.text.string_.standard.red.size_1 || Id == _Tile.id.text.string_.standard.orange_A.size_1 || Id == _Tile.id.text.string_.standard.orange_B.size_1 || Id == _Tile.id.text.string_.standard.yellow.size_1 || Id == _Tile.id.text.string_.standard.green_A.size_1 || Id == _Tile.id.text.string_.standard.green_B.size_1 || Id == _Tile.id.text.string_.standard.blue_A.size_1 || Id == _Tile.id.text.string_.standard.blue_B.size_1 || Id == _Tile.id.text.string_.standard.purple.size_1 || Id == _Tile.id.text.string_.standard.pink.size_1 || Id == _Tile.id.text.string_.standard.brown_A.size_1 || Id == _Tile.id.text.string_.standard.brown_B.size_1 || Id == _Tile.id.text.string_.outline.white.black.size_1 || Id == _Tile.id.text.string_.outline.black.white.size_1) {return true;}
        return false;
    }
    bool Term__Size__2(int Id)
    {
        if (Id == _Tile.id.text.string_.standard.black.size_2 || Id == _Tile.id.text.string_.standard.white.size_2 || Id == _Tile.id.text.string_.standard.red.size_2 || Id == _Tile.id.text.string_.standard.orange_A.size_2 || Id == _Tile.id.text.string_.standard.orange_B.size_2 || Id == _Tile.id.text.string_.standard.yellow.size_2 || Id == _Tile.id.text.string_.standard.green_A.size_2 || Id == _Tile.id.text.string_.standard.green_B.size_2 || Id == _Tile.id.text.string_.standard.blue_A.size_2 || Id == _Tile.id.text.string_.standard.blue_B.size_2 || Id == _Tile.id.text.string_.standard.purple.size_2 || Id == _Tile.id.text.string_.standard.pink.size_2 || Id == _Tile.id.text.string_.standard.brown_A.size_2 || Id == _Tile.id.text.string_.standard.brown_B.size_2 || Id == _Tile.id.text.string_.outline.white.black.size_2 || Id == _Tile.id.text.string_.outline.black.white.size_2) {return true;}
        return false;
    }
    bool Term__Size__3(int Id)
    {
        if (Id == _Tile.id.text.string_.standard.black.size_3 || Id == _Tile.id.text.string_.standard.white.size_3 || Id == _Tile.id.text.string_.standard.red.size_3 || Id == _Tile.id.text.string_.standard.orange_A.size_3 || Id == _Tile.id.text.string_.standard.orange_B.size_3 || Id == _Tile.id.text.string_.standard.yellow.size_3 || Id == _Tile.id.text.string_.standard.green_A.size_3 || Id == _Tile.id.text.string_.standard.green_B.size_3 || Id == _Tile.id.text.string_.standard.blue_A.size_3 || Id == _Tile.id.text.string_.standard.blue_B.size_3 || Id == _Tile.id.text.string_.standard.purple.size_3 || Id == _Tile.id.text.string_.standard.pink.size_3 || Id == _Tile.id.text.string_.standard.brown_A.size_3 || Id == _Tile.id.text.string_.standard.brown_B.size_3 || Id == _Tile.id.text.string_.outline.white.black.size_3 || Id == _Tile.id.text.string_.outline.black.white.size_3) {return true;}
        return false;
    }
    bool Term__Size__4(int Id)
    {
        if (Id == _Tile.id.text.string_.standard.black.size_4 || Id == _Tile.id.text.string_.standard.white.size_4 || Id == _Tile.id.text.string_.standard.red.size_4 || Id == _Tile.id.text.string_.standard.orange_A.size_4 || Id == _Tile.id.text.string_.standard.orange_B.size_4 || Id == _Tile.id.text.string_.standard.yellow.size_4 || Id == _Tile.id.text.string_.standard.green_A.size_4 || Id == _Tile.id.text.string_.standard.green_B.size_4 || Id == _Tile.id.text.string_.standard.blue_A.size_4 || Id == _Tile.id.text.string_.standard.blue_B.size_4 || Id == _Tile.id.text.string_.standard.purple.size_4 || Id == _Tile.id.text.string_.standard.pink.size_4 || Id == _Tile.id.text.string_.standard.brown_A.size_4 || Id == _Tile.id.text.string_.standard.brown_B.size_4 || Id == _Tile.id.text.string_.outline.white.black.size_4 || Id == _Tile.id.text.string_.outline.black.white.size_4) {return true;}
        return false;
    }


    bool Term__Color__Main__Black(int Id)
    {
        // Black main text covers both standard black and the outlined white.black ids, whose
        // outline is white.
        if (Id.Inside_Equal(_Tile.id.text.string_.standard.black.size_1, _Tile.id.text.string_.standard.black.size_4) || Id.Inside_Equal( _Tile.id.text.string_.outline.white.black.size_1,  _Tile.id.text.string_.outline.white.black.size_4)) {return true;}
        return false;
    }
    bool Term__Color__Main__White(int Id)
    {
        // White main text likewise covers the outlined black.white ids, which get a black outline.
        if (Id.Inside_Equal(_Tile.id.text.string_.standard.white.size_1, _Tile.id.text.string_.standard.white.size_4) || Id.Inside_Equal( _Tile.id.text.string_.outline.black.white.size_1,  _Tile.id.text.string_.outline.black.white.size_4)) {return true;}
        return false;
    }
    bool Term__Color__Main__Red(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.text.string_.standard.red.size_1, _Tile.id.text.string_.standard.red.size_4)) {return true;}
        return false;
    }
    bool Term__Color__Main__Orange_A(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.text.string_.standard.orange_A.size_1, _Tile.id.text.string_.standard.orange_A.size_4)) {return true;}
        return false;
    }
    bool Term__Color__Main__Orange_B(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.text.string_.standard.orange_B.size_1, _Tile.id.text.string_.standard.orange_B.size_4)) {return true;}
        return false;
    }
    bool Term__Color__Main__Yellow(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.text.string_.standard.yellow.size_1, _Tile.id.text.string_.standard.yellow.size_4)) {return true;}
        return false;
    }
    bool Term__Color__Main__Green_A(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.text.string_.standard.green_A.size_1, _Tile.id.text.string_.standard.green_A.size_4)) {return true;}
        return false;
    }
    bool Term__Color__Main__Green_B(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.text.string_.standard.green_B.size_1, _Tile.id.text.string_.standard.green_B.size_4)) {return true;}
        return false;
    }
    bool Term__Color__Main__Blue_A(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.text.string_.standard.blue_A.size_1, _Tile.id.text.string_.standard.blue_A.size_4)) {return true;}
        return false;
    }
    bool Term__Color__Main__Blue_B(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.text.string_.standard.blue_B.size_1, _Tile.id.text.string_.standard.blue_B.size_4)) {return true;}
        return false;
    }
    bool Term__Color__Main__Purple(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.text.string_.standard.purple.size_1, _Tile.id.text.string_.standard.purple.size_4)) {return true;}
        return false;
    }
    bool Term__Color__Main__Pink(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.text.string_.standard.pink.size_1, _Tile.id.text.string_.standard.pink.size_4)) {return true;}
        return false;
    }
    bool Term__Color__Main__Brown_A(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.text.string_.standard.brown_A.size_1, _Tile.id.text.string_.standard.brown_A.size_4)) {return true;}
        return false;
    }
    bool Term__Color__Main__Brown_B(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.text.string_.standard.brown_B.size_1, _Tile.id.text.string_.standard.brown_B.size_4)) {return true;}
        return false;
    }
    bool Term__Color__Outline__White(int Id)
    {
        // The outline color is the first word of the outline id: white.black gets a white outline
        // around black text.
        if (Id.Inside_Equal(_Tile.id.text.string_.outline.white.black.size_1, _Tile.id.text.string_.outline.white.black.size_4)) {return true;}
        return false;
    }
    bool Term__Color__Outline__Black(int Id)
    {
        if (Id.Inside_Equal(_Tile.id.text.string_.outline.black.white.size_1, _Tile.id.text.string_.outline.black.white.size_4)) {return true;}
        return false;
    }


    void String(Tile__Manager.Tile[,,] Tiles, int Depth, int X, int Y, int Id)
    {
        // Position and scale act on the tile object tp.obj, while the four style calls edit
        // tp.label. The text is written last from the tile at X, Y, Depth.
        _Position_Y(Id);
        _Scale(Id);

        _Type(ref ts.tp.label, Id);
        _Outline__Size(ref ts.tp.label, Id);
        _Color__Main(ref ts.tp.label, Id);
        _Color__Outline(ref ts.tp.label, Id);

        Label_Text(ref ts.tp.label, Tiles[X, Y, Depth]._string);
    }
    /// <summary>
    /// The caller supplies the label; nothing is moved or scaled and no text is written.
    /// </summary>
    public void String__Slot(ref UILabel Label, int Id)
    {
        _Type(ref Label, Id);
        _Outline__Size(ref Label, Id);
        _Color__Main(ref Label, Id);
        _Color__Outline(ref Label, Id);
    }
    /// <summary>
    /// Only places and scales tp.obj and leaves the label untouched.
    /// </summary>
    public void String__Cant_Add(int Id)
    {
        _Position_Y(Id);
        _Scale(Id);
    }


    public void _Position_Y(int Id)
    {
        // The upward shift grows with size: size_3 adds three times string_Position_Y_Offset, and
        // an Id of no size adds nothing.
        if (Term__Size__1(Id)){ MyBehaviour.PosAddY(ts.tp.obj, ts.sprite.string_Position_Y_Offset);}
        else if (Term__Size__2(Id)){ MyBehaviour.PosAddY(ts.tp.obj, ts.sprite.string_Position_Y_Offset * 2);}
        else if (Term__Size__3(Id)){ MyBehaviour.PosAddY(ts.tp.obj, ts.sprite.string_Position_Y_Offset * 3);}
        else if (Term__Size__4(Id)){ MyBehaviour.PosAddY(ts.tp.obj, ts.sprite.string_Position_Y_Offset * 4);} 
    }
    public void _Scale(int Id)
    {
        // Stays 0f if the Id matches no size, so ScaleSet then gives the object a scale of zero.
        float scale = 0f;
        if (Term__Size__1(Id)){ Set(ref scale, _string.scale.size_1 / _string.scale.denominator);}
        else if (Term__Size__2(Id)){ Set(ref scale, _string.scale.size_2 / _string.scale.denominator);}
        else if (Term__Size__3(Id)){ Set(ref scale, _string.scale.size_3 / _string.scale.denominator);}
        else if (Term__Size__4(Id)){ Set(ref scale, _string.scale.size_4 / _string.scale.denominator);}
        MyBehaviour.ScaleSet(ts.tp.obj, scale);
    }


    public void _Type(ref UILabel Label, int Id)
    {
        // Standard ids draw with no effect and outline ids with Outline8; any other Id keeps the
        // label's current effect.
        if (Term__Standard(Id)){ Label.effectStyle = UILabel.Effect.None;}
        else if (Term__Outline(Id)){ Label.effectStyle = UILabel.Effect.Outline8;}
    }
    public void _Outline__Size(ref UILabel Label, int Id)
    {
        // Plain labels keep their existing effectDistance.
        if (Term__Outline(Id))
        {
            float value = 0f;
            // Smaller text gets a wider outline: size_1 gives 4 + 0.75 * 3 = 6.25, size_2 gives
            // 5.5 and size_3 gives 4.75. Size_4 matches no branch and stays at 4.
            if (Term__Size__1(Id)){ value += _string.outline.size.offset * 3;}
            else if (Term__Size__2(Id)){ value += _string.outline.size.offset * 2;}
            else if (Term__Size__3(Id)){ value += _string.outline.size.offset * 1;}

            float distance = _string.outline.size.standard + value;
            // The same distance is used on both axes.
            Label.effectDistance = new Vector2(distance, distance);
        }
    }
    public void _Color__Main(ref UILabel Label, int Id)
    {
        // Most colors use palette shade 3, while purple and pink use shade 2 of their b range. An
        // Id matching no color keeps the label's color.
        if (Term__Color__Main__Black(Id)){ Label_Color(ref Label, _Palette.black);}
        else if (Term__Color__Main__White(Id)){ Label_Color(ref Label, _Palette.white);}
        else if (Term__Color__Main__Red(Id)){ Label_Color(ref Label, _Palette.red);}
        else if (Term__Color__Main__Orange_A(Id)){ Label_Color(ref Label, _Palette._orange.a._3);}
        else if (Term__Color__Main__Orange_B(Id)){ Label_Color(ref Label, _Palette._orange.b._3);}
        else if (Term__Color__Main__Yellow(Id)){ Label_Color(ref Label, _Palette._yellow._3);}
        else if (Term__Color__Main__Green_A(Id)){ Label_Color(ref Label, _Palette._green.a._3);}
        else if (Term__Color__Main__Green_B(Id)){ Label_Color(ref Label, _Palette._green.b._3);}
        else if (Term__Color__Main__Blue_A(Id)){ Label_Color(ref Label, _Palette._blue.a._3);}
        else if (Term__Color__Main__Blue_B(Id)){ Label_Color(ref Label, _Palette._blue.b._3);}
        else if (Term__Color__Main__Purple(Id)){ Label_Color(ref Label, _Palette._purple.b._2);}
        else if (Term__Color__Main__Pink(Id)){ Label_Color(ref Label, _Palette._pink.b._2);}
        else if (Term__Color__Main__Brown_A(Id)){ Label_Color(ref Label, _Palette._brown.a._3);}
        else if (Term__Color__Main__Brown_B(Id)){ Label_Color(ref Label, _Palette._brown.b._3);}
    }
    public void _Color__Outline(ref UILabel Label, int Id)
    {
        // Only outlined ids set effectColor; standard labels keep whatever effect color they had.
        if (Term__Color__Outline__White(Id)){ Label.effectColor = _Palette.white;}
        else if (Term__Color__Outline__Black(Id)){ Label.effectColor = _Palette.black;}
    }
}
