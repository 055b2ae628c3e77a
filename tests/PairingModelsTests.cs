/*
 * Pins how the pairing models notify: Record turns each PropertyChanged into a "Name=value"
 * string, then each test assigns properties and compares the ordered list. The tests cover
 * repeated and unchanged values, unpair step order, header defaults, PairingDevice text and enum
 * member order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Contract.Common;
using Xunit;

namespace Ixtelin.Synapse3.PairingControlsModels.Tests
{
    public class PairingModelsTests
    {
        // Records each notification as "Property=value", the value read back from the model as a
        // binding would at that moment.
        private static List<string> Record(INotifyPropertyChanged model)
        {
            var raised = new List<string>();
            // Only notifications raised after this subscription are recorded, so callers record
            // before the assignments they check.
            model.PropertyChanged += (sender, e) =>
                raised.Add(e.PropertyName + "=" + sender.GetType().GetProperty(e.PropertyName).GetValue(sender));
            return raised;
        }

        [Fact]
        public void DongleDeviceStoresAndNotifiesEveryAssignment()
        {
            var device = new DongleDevice();
            var raised = Record(device);
            var contract = new Device();

            device.IsDevicePaired = true;
            device.DeviceName = "Mouse";
            device.PluginImagePath = "mouse.png";
            device.DeviceType = default(ProductType);
            // Device has no ToString of its own, so its recorded value is the type's full name,
            // Contract.Common.Device.
            device.Device = contract;
            device.IsUnpairedStarted = true;
            // The value is the same as before, yet a second DeviceName entry is expected.
            device.DeviceName = "Mouse";

            Assert.Equal(new[]
            {
                "IsDevicePaired=True", "DeviceName=Mouse", "PluginImagePath=mouse.png", "DeviceType=0",
                "Device=Contract.Common.Device", "IsUnpairedStarted=True", "DeviceName=Mouse"
            }, raised);
            // The model keeps the very instance it was given, not a copy.
            Assert.Same(contract, device.Device);
        }

        [Fact]
        public void UnpairStatusHandsTheOldStepToPreviousUnpairStatusFirst()
        {
            var device = new DongleDevice();
            var raised = Record(device);
            Assert.Equal(UnpairStatus.CONFIRM_UNPAIR, device.UnpairStatus);

            device.UnpairStatus = UnpairStatus.RETRY_UNPAIR;
            device.UnpairStatus = UnpairStatus.UNPAIR_STARTED;

            // Each step change records PreviousUnpairStatus holding the outgoing step before
            // UnpairStatus holding the new one.
            Assert.Equal(new[]
            {
                "PreviousUnpairStatus=CONFIRM_UNPAIR", "UnpairStatus=RETRY_UNPAIR",
                "PreviousUnpairStatus=RETRY_UNPAIR", "UnpairStatus=UNPAIR_STARTED"
            }, raised);
            // Reaching UNPAIR_STARTED leaves IsUnpairedStarted untouched.
            Assert.False(device.IsUnpairedStarted);
        }

        [Fact]
        public void LaunchHeaderStartsHyperSpeedAndNotifiesSameValues()
        {
            var model = new PairingLaunchControlModel();
            Assert.True(model.IsHyperSpeed);
            Assert.Null(model.Title);
            Assert.Null(model.TitleDescription);
            model.IsPaired = false; // no listener attached yet

            var raised = Record(model);
            model.Title = "Pair a device";
            model.TitleDescription = "Turn the device on";
            model.IsPaired = true;
            model.IsHyperSpeed = true;

            // IsPaired=False is absent because it was set before Record, while IsHyperSpeed=True
            // appears though it was already true.
            Assert.Equal(new[]
            {
                "Title=Pair a device", "TitleDescription=Turn the device on", "IsPaired=True", "IsHyperSpeed=True"
            }, raised);
        }

        [Fact]
        public void PairingDevicePrintsThreeLinesWithNullAsEmpty()
        {
            var compatible = new PairingCompatibleDevice();
            Assert.Null(compatible.PairingDevice);
            compatible.PairingDevice = new List<PairingDevice> { new PairingDevice { EID = 7, Name = "Mouse" } };

            // Splitting on Environment.NewLine keeps the spacing: a trailing space after the EID,
            // a leading space before each name, and the null CHSName as nothing.
            Assert.Equal(new[] { "EID: 7 ", " Name: Mouse", " CHSName: " },
                compatible.PairingDevice[0].ToString().Split(Environment.NewLine));
        }

        [Fact]
        public void FlowStepsKeepDeclarationOrder()
        {
            // Enum.GetNames orders names by underlying value, so these lists fix both the members
            // and their numeric order.
            Assert.Equal(new[]
            {
                "GET_DONGLE_DEVICES", "SCAN_DONGLE_DEVICES", "RESCAN_DONGLE_DEVICES", "PAIR_SINGLE_DEVICE",
                "PAIR_MULTIPLE_DEVICE", "REPAIR_DEVICE", "PAIRING_DONE", "UNPAIRING_DONE", "PAIRING_FAILED"
            }, Enum.GetNames(typeof(PairingOperationState)));
            Assert.Equal(new[] { "CONFIRM_UNPAIR", "RETRY_UNPAIR", "UNPAIR_STARTED" }, Enum.GetNames(typeof(UnpairStatus)));
        }
    }
}
