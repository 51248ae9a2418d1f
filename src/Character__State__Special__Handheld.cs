/*
 * Draws the trumpet a character holds and emits musical-note effects from it.
 * Trumpet_Handheld_Sprite chooses the trumpet sprite for the handheld dressing and step, then
 * refreshes it. Trumpet_Effect places a note near the image's handheld pivot with a random height
 * and heading, and launches it at the tile instrument's note speed in a color supplied by the
 * effect manager.
 */
using UnityEngine;

public class Character__State__Special__Handheld : MyBehaviour
{
    public Manager mag;
    public Character__Manager chr;
    public Character__State state;
    public Character__Sprite sprite;
    public Character__State__Special special;
    
    public _Trumpet _trumpet = new();
    public class _Trumpet
    {
        public _Time _time = new();
        public class _Time
        {
            public readonly float bell = 0.1f;
            public Effect effect = new();
            public class Effect
            {
                public readonly float standard = 0.4f;
                public readonly float offset = 0.05f;
            }
            public readonly float end = 1;
        }

        public Effect effect = new();
        public class Effect
        {
            public Move move = new();
            public class Move
            {
                public readonly float angle_Offset = 20;
            }

            public Position position = new();
            public class Position
            {
                /// <summary>
                /// Note offset from the handheld pivot before the random vertical jitter from
                /// y_Offset is added.
                /// </summary>
                public readonly Vector2 standard = new Vector2(7.5f, -5);
                public readonly float y_Offset = 1;
            }
        }
    }

    public void Trumpet_Handheld_Sprite(ref Player__Image Image, int[] Dressing_Id, int Step = 2)
    {
        // The handheld dressing id selects the trumpet look and Step the frame, which defaults to
        // 2.
        mag.character.sprite.handheld.Trumpet(ref Image, Dressing_Id[_Dressing._type.handheld], Step);
        // Refresh comes after the trumpet is set so the image shows the new handheld sprite.
        mag.character.sprite.handheld.Refresh(ref Image);
    }

    public void Trumpet_Effect(ref Player__Image Image, int Direction)
    {
        // Only the vertical position is randomized; the horizontal offset stays at standard.x.
        float random_y = Random.Range(MyExtension.Opposite(_trumpet.effect.position.y_Offset), _trumpet.effect.position.y_Offset);
        Vector2 effect_Position;

        effect_Position = new Vector2(_trumpet.effect.position.standard.x, _trumpet.effect.position.standard.y + random_y);

        // The note offset is taken from the handheld pivot of the figure drawn (the player's or another's), then
        // converted to world space, where effects are placed.
        Vector2 origin_Position = mag.ui.Positor(Image.handheld_Pivot, effect_Position, mag.camera.root_Objs[mag.camera._id._default]);

        origin_Position = mag.converter.Position__Input__To__World(origin_Position);

        float directionAngle = 0;
        // Any direction other than right is treated as facing left, heading 180.
        if(Direction == right) Set(ref directionAngle, 0);
        else Set(ref directionAngle, 180);

        // The heading is spread by a random amount within the angle offset range, so facing left
        // with an offset of 15 gives 195, which Loop then wraps against 360.
        float angle = directionAngle + Random.Range(MyExtension.Opposite(_trumpet.effect.move.angle_Offset), _trumpet.effect.move.angle_Offset);
        Loop(ref angle, 360);

        // A color is picked per note, and its red, green and blue values are passed on separately.
        Color color = mag.effect._instrument.Musical_Note__Color();
        mag.effect.Set__Move__Color(mag.effect._id.instrument.musical_Note, origin_Position, angle, special.tile.instrument._musical_Note_Effect.move_Speed, color.r, color.g, color.b);
    }
}
