/*
 * Next version in the HH installer chain; it inherits every step of HHIIOrTop_12_8 unchanged and
 * is found by this class name.
 */
namespace WELRENIX
{
    internal class HHIIOrTop_12_9 : HHIIOrTop_12_8
    {
        public HHIIOrTop_12_9()
        {
        }
    }
}
