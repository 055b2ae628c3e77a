/*
 * Declares plain data types for pairing: a device record, a compatibility list with a link, and
 * enums naming pairing steps and unpair statuses. None of them raise change notifications.
 */
using System.Collections.Generic;

namespace Ixtelin.Synapse3.PairingControlsModels
{
    public class PairingDevice
    {
        public uint ProductID { get; set; }
        public uint EID { get; set; }
        public string Name { get; set; }
        public string CHSName { get; set; }

        public override string ToString()
        {
            // Yields three lines, and every label after the first is led by a space. A null Name
            // or CHSName is concatenated as empty text.
            return $"EID: {EID} {System.Environment.NewLine} Name: " + Name + System.Environment.NewLine + " CHSName: " + CHSName;
        }
    }

    public class PairingCompatibleDevice
    {
        public string ViewCompatibleDevicesLink { get; set; }
        public List<PairingDevice> PairingDevice { get; set; }
    }

    public enum PairingOperationState
    {
        GET_DONGLE_DEVICES,
        SCAN_DONGLE_DEVICES,
        RESCAN_DONGLE_DEVICES,
        PAIR_SINGLE_DEVICE,
        PAIR_MULTIPLE_DEVICE,
        REPAIR_DEVICE,
        PAIRING_DONE,
        UNPAIRING_DONE,
        PAIRING_FAILED
    }

    public enum UnpairStatus
    {
        CONFIRM_UNPAIR,
        RETRY_UNPAIR,
        UNPAIR_STARTED
    }
}
