/*
 * Declares an internal class with only an empty constructor.
 */
using System.Windows.Forms;

namespace LayoutDesigner
{
         #region GLOBAL

   internal class CGlobal
   {
      public CGlobal()
      {
      }
   }

         #endregion
}
