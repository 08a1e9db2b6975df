using System.ComponentModel;
using LBSoft.IndustrialCtrls.Meters;

namespace OEE_Demo.Controls.Gadgets
{
    /// <summary>
    /// Exposes Value under a bindable name so that data binding can drive the meter.
    /// </summary>
    public class DigitalCounter : LBDigitalMeter
    {
        /// <summary>
        /// Должно соответствовать Value и использоваться для заполнения данных из вне.
        /// </summary>
        [Bindable(true)]
        public double Counter
        {
            get
            {
                return Value;
            }
            set
            {
                Value = value;
            }
        }
    }
}
