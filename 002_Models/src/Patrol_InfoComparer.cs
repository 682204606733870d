/*
 * Orders Patrol_Info entries by Patrol_Time for non-generic sorts.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    public class Patrol_InfoComparer : System.Collections.IComparer
    {
        public int Compare(Object x, Object y)
        {
            // The comparison is textual, so it follows time order only for fixed-width time
            // strings; a non-Patrol_Info argument throws InvalidCastException.
            return new System.Collections.CaseInsensitiveComparer().Compare(((Patrol_Info)x).Patrol_Time, ((Patrol_Info)y).Patrol_Time);
        }
    }
}
