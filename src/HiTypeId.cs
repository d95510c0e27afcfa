/*
 * Identifies a device type by company, IC type, packed word and receiver size, and round-trips
 * them through a text form. The text joins the four parts with "-" and writes the word in
 * upper-case hex. Instances cannot change after construction, and equality and hashing cover all
 * four parts.
 */
using System.Globalization;
using DORVINIX.SAT.FitHIDBContracts.Generated;
using DORVINIX.SAT.FittingHIDBInterfaces.Generated;

namespace DORVINIX.SAT.FitHIDBContracts
{
    using System;

    public class HiTypeId
    {
        public const string Delimiter = "-";

        public HiTypeId(CompanyCode company, IcType icType, ulong hiType, TReceiverType receiverSize)
        {
            this.Company = company;
            this.IcType = icType;
            this.HiType = hiType;
            this.ReceiverSize = receiverSize;
        }

        public CompanyCode Company { get; }

        public IcType IcType { get; }

        public ulong HiType { get; }

        public TReceiverType ReceiverSize { get; }

        public static HiTypeId FromString(string value)
        {
            // Expects exactly the layout ToString writes: four pieces in order, the third in hex
            // without "0x". A word of 255 appears as "FF" and parses back to 255. Enum.Parse
            // throws for a name it does not recognise.
            var substrings = value.Split(Delimiter.ToCharArray());
            return new HiTypeId(
                    (CompanyCode)Enum.Parse(typeof(CompanyCode), substrings[0]),
                    (IcType)Enum.Parse(typeof(IcType), substrings[1]),
                    ulong.Parse(substrings[2], NumberStyles.HexNumber),
                    (TReceiverType)Enum.Parse(typeof(TReceiverType), substrings[3]));
        }

        public override string ToString()
        {
            return $"{this.Company}{Delimiter}{this.IcType}{Delimiter}{this.HiType:X}{Delimiter}{this.ReceiverSize}";
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != typeof(HiTypeId))
            {
                return false;
            }
            // Compares the text forms, so two ids are equal when all four parts print the same.
            return ToString() == ((HiTypeId)obj).ToString();
        }

        public override int GetHashCode()
        {
            // Each step multiplies by 397 before mixing in the next field, and unchecked lets the
            // product wrap instead of throwing.
            unchecked
            {
                var hashCode = this.Company.GetHashCode();
                hashCode = (hashCode * 397) ^ this.IcType.GetHashCode();
                hashCode = (hashCode * 397) ^ this.HiType.GetHashCode();
                hashCode = (hashCode * 397) ^ this.ReceiverSize.GetHashCode();
                return hashCode;
            }
        }
    }
}
