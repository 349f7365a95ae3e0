/*
 * Holds the enumerations shared by the slave debug code: the kind of command last sent, which
 * decides how its reply is parsed, the slave module type, and the communication state.
 */
namespace XL60_Slave_Debug
{
    /// <summary>
    /// 当前发送的指令类型，接收时按此解析应答
    /// </summary>
    public enum CMDTYPE
    {
        READ_INFO1,
        READ_INFO2,
        WRITE_INFO2,
        AM_ADJUSTB1,
        AM_ADJUSTB2,
        AM_ADJUSTB3,
        AM_ADJUSTB4,
        AM_ADJUSTR1,
        AM_ADJUSTR2,
        AM_ADJUSTR3,
        AM_ADJUSTR4,
        READ_AM_DATA,
        /// <summary>
        /// Output switch commands come in ON/OFF pairs, one pair per output.
        /// </summary>
        DM_DO1_ON,
        DM_DO1_OFF,
        DM_DO2_ON,
        DM_DO2_OFF,
        DM_DO3_ON,
        DM_DO3_OFF,
        DM_DO4_ON,
        DM_DO4_OFF,
        READ_DM_DATA,
        CM_ADJUSTB1,
        CM_ADJUSTB2,
        CM_ADJUSTR1,
        CM_ADJUSTR2,
        CM_DO1_ON,
        CM_DO1_OFF,
        CM_DO2_ON,
        CM_DO2_OFF,
        READ_CM_DATA,
        READ_ADJUST_VALUE,
        CHANGE_DEVTYPE,
        AM_AO_1,
        AM_AO_2,
        AM_AO_3,
        AM_AO_4
    }

    /// <summary>
    /// 从设备模块类型
    /// </summary>
    public enum DEVTYPE
    {
        DEV_IS_AM,
        DEV_IS_DM,
        DEV_IS_CM
    }

    /// <summary>
    /// 通信状态
    /// </summary>
    public enum COMMUNICATE_STATUS
    {
        /// <summary>
        /// ERROR is the zero value, so a default or unassigned status reads as ERROR, not WAITING.
        /// </summary>
        ERROR,
        WAITING,
        SUCCESS
    }
}
