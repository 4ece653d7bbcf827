/*
 * Status reply the device sends on topicResponse; status carries an EState value as int, 1 for
 * received and 2 for executed.
 */
namespace WFSmartControl.RemoteControl
{
    internal class CResponState
    {
        public enum EState
        {
            A0_UnReceive = 0,
            A1_Receive = 1,
            A2_Executed = 2,
            A3_DeviceExecutedFail = 3,
            ZZLastone,
        };
        public string topic { get; set; }
        public string action { get; set; }
        public string id { get; set; }
        public int status { get; set; }
    }
}
