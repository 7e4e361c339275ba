namespace LS2.Class
{
    /// <summary>
    /// The list of scales (Machine table): machine id, host, port, serial port name, baud rate and
    /// mode (0 network, 1 serial cable). Pub.RefreshDevice loads it for the task window.
    /// </summary>
    public class MachineManger : TableForm
    {
        public MachineManger() : base("MachineManger", "Machine Manger", "Machine", "MachineId", "Host", "Port", "CommName", "BaudRate", "Mode") { }
    }
}
