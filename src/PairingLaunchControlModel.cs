/*
 * Holds bindable text and flags for a pairing launch view: a title, its description, a paired flag
 * and a HyperSpeed flag. Each setter stores the value and calls OnPropertyChanged with the
 * property name, with no check for an unchanged value.
 */
using Ixtelin.Synapse3.Common;

namespace Ixtelin.Synapse3.PairingControlsModels
{
    public class PairingLaunchControlModel : ObservableObjectModel
    {
        /// <summary>
        /// Starts true, unlike isPaired, which starts false, so a new model reports HyperSpeed
        /// until a caller sets it otherwise.
        /// </summary>
        private bool isHyperSpeed = true;
        private string title;
        private string titleDescription;
        private bool isPaired;

        public string Title
        {
            get => title;
            set
            {
                title = value;
                OnPropertyChanged(nameof(Title));
            }
        }

        public string TitleDescription
        {
            get => titleDescription;
            set
            {
                titleDescription = value;
                OnPropertyChanged(nameof(TitleDescription));
            }
        }

        public bool IsPaired
        {
            get => isPaired;
            set
            {
                isPaired = value;
                OnPropertyChanged(nameof(IsPaired));
            }
        }

        public bool IsHyperSpeed
        {
            get => isHyperSpeed;
            set
            {
                isHyperSpeed = value;
                OnPropertyChanged(nameof(IsHyperSpeed));
            }
        }
    }
}
