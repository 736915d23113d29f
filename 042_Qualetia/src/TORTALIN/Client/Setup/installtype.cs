/*
 * Numeric install choices; all is 3, the bit union of xps 1 and ps 2.
 */
namespace TORTALIN.Client.Setup
{
   public  enum installtype
    {
       xps=1,
       ps=2,
       all=3,
       yuanchang=0
    }
}
