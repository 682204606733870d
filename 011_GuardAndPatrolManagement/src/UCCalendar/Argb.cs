using System;
using System.Drawing; 

namespace GuardAndPatrolManagement.UCCalendar
{
  public struct Argb
  {
     public byte  a;
     public byte  red;
     public byte  green;
     public byte  blue;


     public Argb(byte a,byte r,byte g ,byte b)
     {
         this.a =a;
         red = r ;
         green = g;
         blue = b ;
     }

     public static string ToString(Argb argb)
     {
         // Writes alpha first, the same order Parse reads back.
         return argb.a.ToString() + "." + argb.red.ToString() + "." + argb.green + "." + argb.blue; 
     }

     public static Color Parse(string argbString )
     {
         byte a, r, g, b;
         // Fewer than four parts throws; byte.Parse rejects anything outside 0 to 255.
         string[] lst = argbString.Split('.'); 
         a = byte.Parse(lst[0]);
         r = byte.Parse(lst[1]);
         g = byte.Parse(lst[2]);
         b = byte.Parse(lst[3]);


         return Color.FromArgb(a, r, g, b); 

     }


  }
  
}
