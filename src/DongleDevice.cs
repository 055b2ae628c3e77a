/*
 * Holds the bindable state of one device entry: its pairing flag, name, image path, product type,
 * underlying Device object and unpair progress. Every setter stores the value and then calls
 * OnPropertyChanged with that property's name. It does not compare against the old value, so
 * assigning the same value again still makes the call. UnpairStatus differs: its setter first
 * copies the current status into PreviousUnpairStatus, so callers can read the last two statuses.
 */
using Ixtelin.Synapse3.Common;
using Contract.Common;

namespace Ixtelin.Synapse3.PairingControlsModels
{
    public class DongleDevice : ObservableObjectModel
    {
        private bool _isDevicePaired;
        private string _deviceName;
        private string _pluginImagePath;
        private ProductType _deviceType;
        private Device _device;
        private bool _isUnpairedStarted;
        private UnpairStatus unpairStatus;
        private UnpairStatus previousUnpairStatus;

        public bool IsDevicePaired
        {
            get => _isDevicePaired;
            set 
            {
                _isDevicePaired = value;
                OnPropertyChanged(nameof(IsDevicePaired));
            }
        }

        public string DeviceName
        {
            get => _deviceName;
            set 
            { 
                _deviceName = value;
                OnPropertyChanged(nameof(DeviceName));
            }
        }

        public string PluginImagePath
        {
            get => _pluginImagePath;
            set 
            { 
                _pluginImagePath = value;
                OnPropertyChanged(nameof(PluginImagePath));
            }
        }

        public ProductType DeviceType
        {
            get => _deviceType;
            set 
            { 
                _deviceType = value;
                OnPropertyChanged(nameof(DeviceType));
            }
        }

        public Device Device
        {
            get => _device;
            set 
            {
                _device = value;
                OnPropertyChanged(nameof(Device));
            }
        }

        public bool IsUnpairedStarted
        {
            get => _isUnpairedStarted;
            set 
            { 
                _isUnpairedStarted = value;
                OnPropertyChanged(nameof(IsUnpairedStarted));
            }
        }

        public UnpairStatus UnpairStatus 
        { 
            get => unpairStatus;
            set 
            { 
                // This must run before the field is overwritten, or the previous status would
                // equal the new one. On the first assignment the field still holds its default,
                // CONFIRM_UNPAIR. So setting UNPAIR_STARTED records CONFIRM_UNPAIR as previous,
                // and a later RETRY_UNPAIR then records UNPAIR_STARTED.
                this.PreviousUnpairStatus = this.unpairStatus;
                unpairStatus = value;
                OnPropertyChanged(nameof(UnpairStatus));
            }
        }

        public UnpairStatus PreviousUnpairStatus 
        { 
            get => previousUnpairStatus;
            set
            {
                previousUnpairStatus = value;
                OnPropertyChanged(nameof(PreviousUnpairStatus));
            }
        }
    }
}
