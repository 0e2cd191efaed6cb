// Stand-in for the ERP runtime (X++ kernel): the X++ date and utcdatetime value types and the base-type enum.
using System;
using System.Globalization;

namespace Microsoft.Dynamics.Ax.Xpp.AxShared
{
    /// <summary>X++ utcdatetime; its null value is 1900-01-01T00:00:00.</summary>
    [Serializable]
    public struct utcdatetime : IComparable<utcdatetime>, IEquatable<utcdatetime>
    {
        public static readonly DateTime NullValue = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        public static readonly DateTime MaxValue = new DateTime(2154, 12, 31, 23, 59, 59, DateTimeKind.Utc);

        private readonly long ticks; // 0 stands for the null value

        public utcdatetime(DateTime value)
        {
            var utc = DateTime.SpecifyKind(value, DateTimeKind.Utc);
            ticks = utc <= NullValue ? 0 : new DateTime(utc.Ticks - utc.Ticks % TimeSpan.TicksPerSecond, DateTimeKind.Utc).Ticks;
        }

        public DateTime Value => ticks == 0 ? NullValue : new DateTime(ticks, DateTimeKind.Utc);

        public bool IsNull => ticks == 0;

        public int CompareTo(utcdatetime other) => ticks.CompareTo(other.ticks);

        public bool Equals(utcdatetime other) => ticks == other.ticks;

        public override bool Equals(object obj) => obj is utcdatetime other && Equals(other);

        public override int GetHashCode() => ticks.GetHashCode();

        public override string ToString() => Value.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);

        public static bool TryParse(string text, out utcdatetime value)
        {
            DateTime parsed;
            bool ok = DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out parsed);
            value = ok ? new utcdatetime(parsed) : default(utcdatetime);
            return ok;
        }
    }

    /// <summary>X++ date; its null value is 1900-01-01.</summary>
    [Serializable]
    public struct Date : IComparable<Date>, IEquatable<Date>
    {
        private readonly int days; // days after 1900-01-01; 0 stands for the null value

        public Date(DateTime value)
        {
            int d = (int)(value.Date - utcdatetime.NullValue.Date).TotalDays;
            days = d < 0 ? 0 : d;
        }

        public DateTime Value => utcdatetime.NullValue.Date.AddDays(days);

        public bool IsNull => days == 0;

        public int CompareTo(Date other) => days.CompareTo(other.days);

        public bool Equals(Date other) => days == other.days;

        public override bool Equals(object obj) => obj is Date other && Equals(other);

        public override int GetHashCode() => days;

        public override string ToString() => Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>The X++ base types, as typeOf and DictField.baseType answer them.</summary>
    public enum Types
    {
        AnyType = 0, String = 1, Integer = 2, Real = 3, Date = 4, Enum = 5, Record = 6, Container = 7,
        Class = 8, RString = 9, VarString = 10, UtcDateTime = 11, Int64 = 12, Guid = 13, BLOB = 14, Void = 15
    }
}
