/*
 * Lists the kinds of value a group-motion config entry can set. The members come in Enable and
 * Value pairs, one pair per DI or DO source, numbered from zero.
 */
using System;

namespace MotionNaviUtility.DockForm.Motion.GroupMotion.Config
{
    #region Enum Define

    public enum SetValueType
    {
        WaitforDI_Enable,
        WaitforDI_Value,
        WaitforAxDI_Enable,
        WaitforAxDI_Value,
        WaitforDevDI_Enable,
        WaitforDevDI_Value,
        WaitforSlaveDI_Enable,
        WaitforSlaveDI_Value,
        DOControl_Enable,
        DOControl_Value,
        DevDoControl_Enable,
        DevDoControl_Value,
        SlaveDoControl_Enable,
        SlaveDoControl_Value,
        AxDoControl_Enable,
        AxDoControl_Value
    }    

    #endregion
}
