/*
 * Answers composite state questions by OR-ing predicates from the standard and special term
 * components reached through term. Each method returns true as soon as any listed predicate
 * matches, and false only when none do.
 */
using UnityEngine;

public class Character__State__Term__Common : MyBehaviour
{
    // Component //

    public Character__State__Term term;




    public bool Smell_Flower(int State)
    {
        // Checks the standing action first, then the side-sit, front-sit and kneel variants. The
        // || stops at the first match.
        if (term.standard.action.Smell_Flower(State) ||
            term.special.sit_Side.Smell_Flower(State) ||
            term.special.sit_Front.Smell_Flower(State) ||
            term.special.kneel.Smell_Flower(State))
            return true;

        return false;
    }


    public bool Ground__Standard__Static(int State)
    {
        // Covers the listed standard states, the listed standard actions, and special.Trumpet. A
        // new state reaches this test only once its predicate is added to this chain.
        if (term.standard.Idle__Static(State) ||
            term.standard.Slap_Bear(State) ||
            term.standard.Squat(State) ||
            term.standard.Look_Up__Static(State) ||
            term.standard.Brake__Common(State) ||
            term.standard.Down(State) ||
            term.standard.Press_Down__End(State) ||

            term.standard.action.Action(State) ||
            term.standard.action.Eat(State) ||
            term.standard.action.Drink(State) ||
            term.standard.action.Kiss(State) ||
            term.standard.action.Air_Kiss(State) ||
            term.standard.action.Hand_In_Hand__Greet(State) ||
            term.standard.action.Hand_In_Hand__Ground(State) ||
            term.standard.action.Hand_In_Hand__Stair(State) ||
            term.standard.action.Clapping(State) ||
            term.standard.action.Slap(State) ||
            term.standard.action.Rock_Paper_Scissors(State) ||
            term.standard.action.Fart(State) ||
            term.standard.action.Give(State) ||
            term.standard.action.Smell_Flower(State) ||
            term.standard.action.Sneeze(State) ||
            term.standard.action.Broom_Sweep(State) ||
            term.standard.action.Umberlla__Ground(State) ||
            term.standard.action.Watering(State) ||
            term.standard.action.Blow_Bubble(State) ||
            term.standard.action.Whistle(State) ||
            term.standard.action.Slash(State) ||
            term.standard.action.Gun_Shoot(State) ||
            term.standard.action.Japanese_Reign_Title(State) ||

            term.special.Trumpet(State))
            return true;

        return false;
    }




    public bool Ground__Carry(int State)
    {
        // True for any of the carry variants of idle, look-up, run and brake, or for the carry
        // action.
        if (term.standard.Idle__Carry(State) ||
            term.standard.Look_Up__Carry(State) ||
            term.standard.Run__Carry(State) ||
            term.standard.Brake__Carry(State) ||
            term.standard.action.Action__Carry(State))
            return true;

        return false;
    }
}
