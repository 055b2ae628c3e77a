/*
 * Drives the pairing models as a bound view would: Main subscribes a console printer to a launch
 * header and a dongle device, so each later assignment prints one line per notification with the
 * value read back through reflection. The compatible-device list is not subscribed, so it is
 * printed directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Contract.Common;

namespace Ixtelin.Synapse3.PairingControlsModels.Example
{
    // Does a bound view's part: listens to the models and prints each value it is told of.
    public static class Program
    {
        public static void Main()
        {
            var header = new PairingLaunchControlModel();
            var device = new DongleDevice();
            Bind(header);
            Bind(device);

            header.Title = "Pair your devices";
            header.TitleDescription = "Turn on the device and put it into pairing mode";
            header.IsPaired = true;
            // The header starts with IsHyperSpeed true, so this prints the change to False.
            header.IsHyperSpeed = false;

            device.DeviceName = "Wireless Mouse";
            device.IsDevicePaired = true;
            // ProductType has no members, so its default is 0 and prints as
            // "DongleDevice.DeviceType = 0".
            device.DeviceType = default(ProductType);

            // As the tests expect, each UnpairStatus assignment first raises PreviousUnpairStatus
            // with the outgoing step. These two lines therefore print four notifications, starting
            // with PreviousUnpairStatus = CONFIRM_UNPAIR.
            device.UnpairStatus = UnpairStatus.RETRY_UNPAIR;
            device.UnpairStatus = UnpairStatus.UNPAIR_STARTED;

            var compatible = new PairingCompatibleDevice
            {
                ViewCompatibleDevicesLink = "https://example.com/compatible-devices",
                PairingDevice = new List<PairingDevice>
                {
                    new PairingDevice { EID = 1, Name = "Wireless Mouse", CHSName = "无线鼠标" },
                    new PairingDevice { EID = 2, Name = "Wireless Keyboard" }
                }
            };
            Console.WriteLine("Compatible devices: " + compatible.ViewCompatibleDevicesLink);
            foreach (var pairingDevice in compatible.PairingDevice)
            {
                // ToString yields three lines; the keyboard has no CHSName, which prints as empty.
                Console.WriteLine(pairingDevice.ToString());
            }
        }

        private static void Bind(INotifyPropertyChanged model)
        {
            // The value is read from the sender when the event fires, so each raised name must be
            // a public property of the sender's runtime type.
            model.PropertyChanged += (sender, e) => Console.WriteLine(
                $"{sender.GetType().Name}.{e.PropertyName} = {sender.GetType().GetProperty(e.PropertyName).GetValue(sender)}");
        }
    }
}
