/*
 * One line of the debug log: time, text and colour, queued in UtilParam.queue_debug.
 */
using System.Drawing;

namespace CAN_HUB.entity
{
    public class Debug_rec
    {
        public string RTime;
        public string Content;
        public Color color_by;
    }
}
