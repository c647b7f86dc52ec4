/*
 * Holds two integers for one instance, both zero after construction. Plain get and set method
 * pairs read and write them, storing any value without range checks or locking.
 */
using DVDVideoSoft.AppFx;
using DVDVideoSoft.CDVSMediaPlayer;
using DVDVideoSoft.DialogForms;
using DVDVideoSoft.Utils;
using DVDVideoSoft.Presets;

namespace Bootstrap
{
    internal class RuntimeState
    {
        private int firstValue;
        private int secondValue;

        public RuntimeState()
        {
            this.firstValue = 0;
            this.secondValue = 0;
        }

        public int GetFirstValue()
        {
            return this.firstValue;
        }

        /// <summary>
        /// Overwrites the previous value as given; negative numbers are accepted.
        /// </summary>
        public void SetFirstValue(int value)
        {
            this.firstValue = value;
        }

        public int GetSecondValue()
        {
            return this.secondValue;
        }

        /// <summary>
        /// Works like SetFirstValue, but on the second value, which the first pair never touches.
        /// </summary>
        public void SetSecondValue(int value)
        {
            this.secondValue = value;
        }
    }
}
