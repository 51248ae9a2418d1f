/*
 * Links the hand, handheld and object action handlers of the standard state.
 */
using UnityEngine;

public class Player__State__Standard__Action : MyBehaviour
{
    public Player__State__Standard__Action__Hand hand;
    public Player__State__Standard__Action__Handheld handheld;
    public Player__State__Standard__Action__Objects objects;
}
