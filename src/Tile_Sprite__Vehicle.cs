/*
 * Builds sprites for vehicle slot objects (bicycles, motorcycles and cars) from the id alone
 * through the shared Tile_Sprite__Manager in ts. Each kind pairs a Term__ bounds test with a
 * builder. The builder resets or sets up a fixed number of sprites, adds any variant suffixes by
 * slot index, refreshes, and then colours slots by index. Each kind also has slots with a fixed
 * colour: slot 0 white for bicycles, white from slot 2 for motorcycles, and slot 3 white for cars.
 */
using UnityEngine;

public class Tile_Sprite__Vehicle : MyBehaviour
{
    public Manager mag;
    public Tile_Sprite__Manager ts;



    public _Bicycle _bicycle = new _Bicycle();
    public class _Bicycle
    {
        public readonly string sprite_Name = "Objects_Slot_Bicycle";
    }

    /// <summary>
    /// Accepts ids that MyExtension.Inside_Equal places between bicycle.red and bicycle.black.
    /// Bicycle then tells them apart one id at a time.
    /// </summary>
    public bool Term__Bicycle(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.vehicle.bicycle.red, _Tile.id.vehicle.bicycle.black) == true)
        {
            return true;
        }

        return false;
    }

    public void Bicycle(int Id)
    {
        // Four sprites. Only the golden bicycle adds a suffix, str_Yellow on slot 2, and that slot
        // is then coloured white by Bicycle_Color. Sprite 0 is white for every bicycle.
        ts.Tile_Reset_Multi(Id, 4, _bicycle.sprite_Name, true);

        if (Id == _Tile.id.vehicle.bicycle.golden)
        {
            ts._String_Add(str_Yellow, 2);
        }

        ts._Sprites_Refresh(0);
        ts._Sprite_Color(_Palette.white, 0);

        if (Id == _Tile.id.vehicle.bicycle.red)
        {
            Bicycle_Color(_Palette.red, _Palette._grey._85, _Palette._grey._85);
        }
        else if (Id == _Tile.id.vehicle.bicycle.orange_B)
        {
            Bicycle_Color(_Palette._orange.b._3, _Palette._grey._85, _Palette._grey._85);
        }
        else if (Id == _Tile.id.vehicle.bicycle.blue_B)
        {
            Bicycle_Color(_Palette._blue.b._3, _Palette._grey._85, _Palette._grey._85);
        }
        else if (Id == _Tile.id.vehicle.bicycle.yellow)
        {
            Bicycle_Color(_Palette._yellow._3, _Palette._grey._85, _Palette._grey._85);
        }
        else if (Id == _Tile.id.vehicle.bicycle.green_Light)
        {
            Bicycle_Color(_Palette._green.light, _Palette._grey._85, _Palette._grey._85);
        }
        else if (Id == _Tile.id.vehicle.bicycle.blue_Light)
        {
            Bicycle_Color(_Palette._blue.light, _Palette._grey._85, _Palette._grey._85);
        }
        else if (Id == _Tile.id.vehicle.bicycle.purple_B)
        {
            Bicycle_Color(_Palette._purple.b._2, _Palette._purple.b._2_5, _Palette._grey._85);
        }
        else if (Id == _Tile.id.vehicle.bicycle.pink_A)
        {
            Bicycle_Color(_Palette._pink.a._2, _Palette._pink.a._1, _Palette._purple.b._2);
        }
        else if (Id == _Tile.id.vehicle.bicycle.white)
        {
            Bicycle_Color(_Palette._grey._15, _Palette.white, _Palette._grey._85);
        }
        else if (Id == _Tile.id.vehicle.bicycle.golden)
        {
            Bicycle_Color(_Palette.white, _Palette._orange.b._2, _Palette._grey._85);
        }
        else if (Id == _Tile.id.vehicle.bicycle.black)
        {
            Bicycle_Color(_Palette._grey._80, _Palette._grey._85, _Palette._grey._85);
        }
    }

    /// <summary>
    /// Starts at slot 1 and passes Color_2 first, so Color_1 lands on slot 2. For red, slot 1 gets
    /// grey 85, slot 2 gets red and slot 3 gets grey 85.
    /// </summary>
    void Bicycle_Color(Color Color_1, Color Color_2, Color Color_3)
    {
        ts._Sprite_Color(Color_2, Color_1, Color_3, 1);
    }



    public _Motorcycle _motorcycle = new _Motorcycle();
    public class _Motorcycle
    {
        public readonly string sprite_Name = "Objects_Slot_Motorcycle";
    }

    public bool Term__Motorcycle(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.vehicle.motorcycle.red, _Tile.id.vehicle.motorcycle.black) == true)
        {
            return true;
        }

        return false;
    }

    public void Motorcycle(int Id)
    {
        // Four sprites. Slots 2 and 3 get variant suffixes: standard and yellow for most
        // motorcycles, black and red for the black one.
        ts.Tile_Reset_Multi(Id, 4, _motorcycle.sprite_Name, true);

        int Index = 2;

        if (Id != _Tile.id.vehicle.motorcycle.black)
        {
            ts._String_Add(str_Standard, Index);
        }
        else
        {
            ts._String_Add(str_Black, Index);
        }

        Set(ref Index, 3);

        if (Id != _Tile.id.vehicle.motorcycle.black)
        {
            ts._String_Add(str_Yellow, Index);
        }
        else
        {
            ts._String_Add(str_Red, Index);
        }

        ts._Sprites_Refresh(0);

        // The id's colour pair goes to slots 0 and 1.
        if (Id == _Tile.id.vehicle.motorcycle.red)
        {
            ts._Sprite_Color(_Palette._red._4, _Palette.red);
        }
        else if (Id == _Tile.id.vehicle.motorcycle.orange_A)
        {
            ts._Sprite_Color(_Palette._orange.a._4, _Palette._orange.a._3);
        }
        else if (Id == _Tile.id.vehicle.motorcycle.yellow)
        {
            ts._Sprite_Color(_Palette._orange.b._3, _Palette._yellow._3);
        }
        else if (Id == _Tile.id.vehicle.motorcycle.green_B)
        {
            ts._Sprite_Color(_Palette._green.b._4, _Palette._green.b._3);
        }
        else if (Id == _Tile.id.vehicle.motorcycle.blue_B)
        {
            ts._Sprite_Color(_Palette._blue.b._4, _Palette._blue.b._2_75);
        }
        else if (Id == _Tile.id.vehicle.motorcycle.purple_B)
        {
            ts._Sprite_Color(_Palette._purple.b._3, _Palette._purple.b._2);
        }
        else if (Id == _Tile.id.vehicle.motorcycle.pink_A)
        {
            ts._Sprite_Color(_Palette._pink.a._3, _Palette._pink.a._2);
        }
        else if (Id == _Tile.id.vehicle.motorcycle.white)
        {
            ts._Sprite_Color(_Palette._grey._40, _Palette.white);
        }
        else if (Id == _Tile.id.vehicle.motorcycle.black)
        {
            ts._Sprite_Color(_Palette._grey._95, _Palette._grey._85);
        }

        // Index is still 3 from the suffix step, so it is set back to 2 and the white colouring
        // starts at the first suffixed slot.
        Set(ref Index, 2);
        ts._Sprites_Color(_Palette.white, Index);
    }



    public _Car _car = new _Car();
    public class _Car
    {
        public readonly string sprite_Name = "Objects_Slot_Car";
    }

    /// <summary>
    /// Accepts ids that MyExtension.Inside_Equal places between car.red and car.pink_A. pink_A is
    /// also the last branch in Car.
    /// </summary>
    public bool Term__Car(int Id)
    {
        if (MyExtension.Inside_Equal(Id, _Tile.id.vehicle.car.red, _Tile.id.vehicle.car.pink_A) == true)
        {
            return true;
        }

        return false;
    }

    public void Car(int Id)
    {
        // Four sprites. The id's three shades colour slots 0 to 2, and slot 3 is then set to white
        // for every car.
        ts.Sprite_Multi(Id, 4, _car.sprite_Name);

        if (Id == _Tile.id.vehicle.car.red)
        {
            ts._Sprite_Color(_Palette._red._4, _Palette._red._3, _Palette._red._2);
        }
        else if (Id == _Tile.id.vehicle.car.blue_B)
        {
            ts._Sprite_Color(_Palette._blue.b._4, _Palette._blue.b._3, _Palette._blue.b._2);
        }
        else if (Id == _Tile.id.vehicle.car.green_B)
        {
            ts._Sprite_Color(_Palette._green.b._4, _Palette._green.b._3, _Palette._green.b._2);
        }
        else if (Id == _Tile.id.vehicle.car.pink_A)
        {
            ts._Sprite_Color(_Palette._pink.a._3, _Palette._pink.a._2, _Palette._pink.a._1);
        }

        ts._Sprite_Color(_Palette.white, 3);
    }
}
