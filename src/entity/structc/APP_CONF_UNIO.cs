/*
 * Wraps one APP_CONF reference, app_conf, with no logic of its own.
 */
using System;
using CAN_HUB.entity.structc;

namespace CAN_HUB.entity.structc
{
    [Serializable]
    public class APP_CONF_UNIO
    {
        public APP_CONF app_conf;


    }
}
