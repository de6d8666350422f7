/*
 * Holds two fixed lookup tables that turn a double reading into an integer capacity from 0 to 100,
 * one table named On and one named Off. The constructor fills both, so every instance carries its
 * own copies, and callers read them through the public fields. Lookups match keys exactly, so a
 * reading must be rounded to the table's step (0.01 for On, 0.1 for Off) to hit an entry.
 */
using System.Collections.Generic;

namespace DALSALOR.WIFI.Models
{
    public class BatteryCapacity
    {
        /// <summary>
        /// 56 entries keyed from 2.22 down to 1.67 in steps of 0.01; values never rise as the key
        /// falls.
        /// </summary>
        public Dictionary<double, int> OnDicCapaticty = new Dictionary<double, int>();
        /// <summary>
        /// 36 entries keyed from 13.5 down to 10.0 in steps of 0.1, with values falling from 100 to
        /// 0 without ever rising.
        /// </summary>
        public Dictionary<double, int> OffDicCapaticty = new Dictionary<double, int>();
        /// <summary>
        /// Dictionary.Add throws on a repeated key, so every key below must stay distinct; repeated
        /// values are allowed, as 2.07 and 2.06 both map to 65.
        /// </summary>
        public BatteryCapacity() {

            // Example: OnDicCapaticty[2.10] returns 72, while a key between steps such as 2.105 is
            // absent, so TryGetValue returns false for it.
            OnDicCapaticty.Add(2.22, 100);
            OnDicCapaticty.Add(2.21, 90);
            OnDicCapaticty.Add(2.2, 88);
            OnDicCapaticty.Add(2.19, 87);
            OnDicCapaticty.Add(2.18, 85);
            OnDicCapaticty.Add(2.17, 83);
            OnDicCapaticty.Add(2.16, 82);
            OnDicCapaticty.Add(2.15, 80);
            OnDicCapaticty.Add(2.14, 78);
            OnDicCapaticty.Add(2.13, 77);
            OnDicCapaticty.Add(2.12, 75);
            OnDicCapaticty.Add(2.11, 73);
            OnDicCapaticty.Add(2.10, 72);
            OnDicCapaticty.Add(2.09, 70);
            OnDicCapaticty.Add(2.08, 68);
            OnDicCapaticty.Add(2.07, 65);

            OnDicCapaticty.Add(2.06, 65);
            OnDicCapaticty.Add(2.05, 62);
            OnDicCapaticty.Add(2.04, 62);
            OnDicCapaticty.Add(2.03, 58);
            OnDicCapaticty.Add(2.02, 58);
            OnDicCapaticty.Add(2.01, 55);
            OnDicCapaticty.Add(2.00, 55);

            OnDicCapaticty.Add(1.99, 53);
            OnDicCapaticty.Add(1.98, 52);
            OnDicCapaticty.Add(1.97, 50);
            OnDicCapaticty.Add(1.96, 48);
            OnDicCapaticty.Add(1.95, 47);
            OnDicCapaticty.Add(1.94, 45);
            OnDicCapaticty.Add(1.93, 43);
            OnDicCapaticty.Add(1.92, 42);
            OnDicCapaticty.Add(1.91, 40);
            OnDicCapaticty.Add(1.90, 38);
            OnDicCapaticty.Add(1.89, 37);
            OnDicCapaticty.Add(1.88, 35);
            OnDicCapaticty.Add(1.87, 33);
            OnDicCapaticty.Add(1.86, 32);
            OnDicCapaticty.Add(1.85, 30);
            OnDicCapaticty.Add(1.84, 28);
            OnDicCapaticty.Add(1.83, 27);
            OnDicCapaticty.Add(1.82, 25);
            OnDicCapaticty.Add(1.81, 23);
            OnDicCapaticty.Add(1.80, 22);
            OnDicCapaticty.Add(1.79, 20);
            OnDicCapaticty.Add(1.78, 18);
            OnDicCapaticty.Add(1.77, 17);
            OnDicCapaticty.Add(1.76, 15);
            OnDicCapaticty.Add(1.75, 13);
            OnDicCapaticty.Add(1.74, 12);
            OnDicCapaticty.Add(1.73, 10);
            OnDicCapaticty.Add(1.72, 8);
            OnDicCapaticty.Add(1.71, 7);
            OnDicCapaticty.Add(1.70, 5);
            OnDicCapaticty.Add(1.69, 3);
            OnDicCapaticty.Add(1.68, 2);
            OnDicCapaticty.Add(1.67, 0);

            // 13.4 and 13.3 both give 90, so two readings can share one capacity value.
            OffDicCapaticty.Add(13.5, 100);
            OffDicCapaticty.Add(13.4, 90);
            OffDicCapaticty.Add(13.3, 90);
            OffDicCapaticty.Add(13.2, 88);
            OffDicCapaticty.Add(13.1, 86);
            OffDicCapaticty.Add(13.0, 83);
            OffDicCapaticty.Add(12.9, 80);
            OffDicCapaticty.Add(12.8, 77);
            OffDicCapaticty.Add(12.7, 74);
            OffDicCapaticty.Add(12.6, 72);
            OffDicCapaticty.Add(12.5, 69);
            OffDicCapaticty.Add(12.4, 66);
            OffDicCapaticty.Add(12.3, 63);
            OffDicCapaticty.Add(12.2, 61);
            OffDicCapaticty.Add(12.1, 58);
            OffDicCapaticty.Add(12.0, 55);
            OffDicCapaticty.Add(11.9, 52);
            OffDicCapaticty.Add(11.8, 49);
            OffDicCapaticty.Add(11.7, 47);
            OffDicCapaticty.Add(11.6, 44);
            OffDicCapaticty.Add(11.5, 41);
            OffDicCapaticty.Add(11.4, 38);
            OffDicCapaticty.Add(11.3, 36);
            OffDicCapaticty.Add(11.2, 33);
            OffDicCapaticty.Add(11.1, 30);
            OffDicCapaticty.Add(11.0, 27);
            OffDicCapaticty.Add(10.9, 24);
            OffDicCapaticty.Add(10.8, 22);
            OffDicCapaticty.Add(10.7, 19);
            OffDicCapaticty.Add(10.6, 16);
            OffDicCapaticty.Add(10.5, 13);
            OffDicCapaticty.Add(10.4, 11);
            OffDicCapaticty.Add(10.3, 8);
            OffDicCapaticty.Add(10.2, 5);
            OffDicCapaticty.Add(10.1, 2);
            // 10.0 is the lowest Off key; no reading below it has an entry.
            OffDicCapaticty.Add(10.0, 0);

        }
    }
}
