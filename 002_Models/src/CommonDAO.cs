/*
 * Declares a progress callback type that receives one integer count.
 */
namespace Models
{
    public delegate void ShowProgress(int count_All);
}
