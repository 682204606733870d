namespace LayoutDesigner
{
   ///
   /// Interface : IFormLayoutContainer
   /// Marks a form whose layout the framework hosts.
   ///
   public interface IFormLayoutContainer
   {
   }
}
