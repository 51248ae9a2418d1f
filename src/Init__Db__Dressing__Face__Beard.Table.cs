using UnityEngine;

/// <summary>
/// The beard table's columns and rows: the name, then a sprite for each direction and state (name, width, height,
/// scale x and y, position x and y), then the colour, which locks the beard's colour where it is given.
/// </summary>
public partial class Init__Db__Dressing__Face__Beard
{
    void Column_()
    {
        int number = -1;
        Order(ref number, ref _column.name);
        _column.states = new Init__Db__Dressing__Face._Face_Sprite[_Dressing._face.beard.direction.number, _Dressing._face.beard.state.number];
        for (int direction = 0; direction < _column.states.GetLength(0); direction++)
        {
            for (int state = 0; state < _column.states.GetLength(1); state++)
            {
                face.Column__Sprite(ref number, ref _column.states[direction, state]);
            }
        }
        Order(ref number, ref _column.color);
    }

    void Progress_(int Id)
    {
        _Dressing.face_Beards[Id].states = new _Dressing._Face_Sprite[_column.states.GetLength(0), _column.states.GetLength(1)];
        for (int direction = 0; direction < _column.states.GetLength(0); direction++)
        {
            for (int state = 0; state < _column.states.GetLength(1); state++)
            {
                _Dressing.face_Beards[Id].states[direction, state] = new _Dressing._Face_Sprite();
                face.Progress__Sprite(ref _Dressing.face_Beards[Id].states[direction, state], Id, _column.states[direction, state]);
            }
        }
        if (db.db[Id][_column.color] != str_Underline)
        {
            True(ref _Dressing.face_Beards[Id].color_.lock_);
            db.Color_Set(ref _Dressing.face_Beards[Id].color_.value, db.db[Id][_column.color]);
        }
    }
}
