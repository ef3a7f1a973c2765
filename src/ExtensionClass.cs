using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace RaldaTec
{
    public static class ExtensionClass
    {
        public static void IfInvokeRequired<T>(this T control, Action<T> action) where T : ISynchronizeInvoke
        {
            try
            {
                if (control.InvokeRequired)
                    control.Invoke(new Action(() => action.Invoke(control)), null);
                else
                    action.Invoke(control);
            }
            catch { }
        }

        public static DateTime LastWorkDay(this DateTime date)
        {
            DateTime result = DateTime.Today;
            if (result.DayOfWeek == DayOfWeek.Saturday) { result = result.AddDays(-1); }
            if (result.DayOfWeek == DayOfWeek.Sunday) { result = result.AddDays(-2); }
            return result;
        }

        public static DateTime PrevWorkDay(this DateTime date)
        {
            DateTime result = DateTime.Today.AddDays(-1);
            if (result.DayOfWeek == DayOfWeek.Saturday) { result = result.AddDays(-1); }
            if (result.DayOfWeek == DayOfWeek.Sunday) { result = result.AddDays(-2); }
            return result;
        }

        public static T[] RemoveAt<T>(this T[] source, int index)
        {
            T[] dest = new T[source.Length - 1];
            if (index > 0)
                Array.Copy(source, 0, dest, 0, index);

            if (index < source.Length - 1)
                Array.Copy(source, index + 1, dest, index, source.Length - index - 1);

            return dest;
        }

        public static List<T> Clone<T>(this List<T> listToClone) where T : ICloneable
        {
            return listToClone.Select(item => (T)item.Clone()).ToList();
        }
    }
}
