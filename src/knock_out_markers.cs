/*
 * Keeps one elimination flag per bike number, 0 to 10. Static fields stay set across scene loads,
 * so knockout races can remember who is out. set_positions.set_eliminated_bike sets a flag,
 * position_determiner reads flags to leave those bikes out, and reset clears all of them.
 */
using UnityEngine;

public static class knock_out_markers  {

    private static bool eliminate_0 ;
    private static bool eliminate_1 ;
    private static bool eliminate_2 ;
    private static bool eliminate_3 ;
    private static bool eliminate_4 ;
    private static bool eliminate_5 ;
    private static bool eliminate_6 ;
    private static bool eliminate_7 ;
    private static bool eliminate_8 ;
    private static bool eliminate_9 ;
    private static bool eliminate_10 ;
    //we can know at which biker is eliminated by using these flags

	public static void set_eliminated_bike(int num )
    {
        // This check stands apart from the else-if chain below. A num outside 0 to 10 matches
        // nothing, so no flag changes.
        if(num == 0)
        {
            eliminate_0 = true;
        }
        if (num == 1)
        {
            eliminate_1 = true;
        }
        else if (num == 2)
        {
            eliminate_2 = true;
        }
        else if (num == 3)
        {
            eliminate_3 = true;
        }
        else if (num == 4)
        {
            eliminate_4 = true;
        }
        else if (num == 5)
        {
            eliminate_5 = true;
        }
        else if (num == 6)
        {
            eliminate_6 = true;
        }
        else if (num == 7)
        {
            eliminate_7 = true;
        }
        else if (num == 8)
        {
            eliminate_8 = true;
        }
        else if (num == 9)
        {
            eliminate_9 = true;
        }
        else if (num == 10)
        {
            eliminate_10 = true;
        }
    }

    /// <summary>
    /// Any num from 0 to 9 reads its own flag. Every other value, including negative ones and those
    /// above 10, falls through and reads eliminate_10.
    /// </summary>
    public static bool get_flag_At(int num)
    {
        if (num == 0)
        {
            return eliminate_0;
        }
        else if (num == 1)
        {
            return eliminate_1;
        }
        else if (num == 2)
        {
            return eliminate_2;
        }
        else if (num == 3)
        {
            return eliminate_3;
        }
        else if (num == 4)
        {
            return eliminate_4;
        }
        else if (num == 5)
        {
            return eliminate_5;
        }
        else if (num == 6)
        {
            return eliminate_6;
        }
        else if (num == 7)
        {
            return eliminate_7;
        }
        else if (num == 8)
        {
            return eliminate_8;
        }
        else if (num == 9)
        {
            return eliminate_9;
        }
        return eliminate_10;
    }

    public static void reset()
    {
        // Also puts back the knockout opponent count, which how_many_enemies lowers by one on each
        // knockout race start.
        how_many_enemies.knock_out_opponents_now = 12;
        //i need to reset these elimination markers back, since these static values lie between scenes, otherwise I would get lots of false negatives
        eliminate_7 = false;
        eliminate_6 = false;
        eliminate_5 = false;
        eliminate_4 = false;
        eliminate_3 = false;
        eliminate_2 = false;
        eliminate_1 = false;
        eliminate_0 = false;
        eliminate_10 = false;
        eliminate_9 = false;
        eliminate_8 = false;
    }
}
