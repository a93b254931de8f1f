/*
 * A status-line message and its colour, handed to Form1.show_status_info on its own thread.
 */
using System.Drawing;

namespace CAN_HUB.entity
{
    public class Status_Info
    {
        public string info_str;
        public Color color_;
    }
}
