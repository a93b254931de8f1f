/*
 * The hub's cpu ids, from which readInfo builds the serial number label.
 */
namespace CAN_HUB.entity
{
    public class Serial_num
    {
        public uint[] cpu_id;
    }
}
