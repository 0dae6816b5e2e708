/*
 * Parses, validates, builds and formats 20-digit SSCC barcodes. A barcode is the identifier "00",
 * one extension digit, a company prefix and serial that share 16 digits, and a mod-10 check digit.
 * Raw input goes through CleanRawInput, which drops whitespace and parentheses and restores a
 * missing "00"; fixed index pairs then cut out the fields. The parsing constructor keeps the check
 * digit it finds, while TryParse recomputes it. Every output form is rebuilt from the immutable
 * fields, padding the prefix to its recorded length and the serial to the digits that remain.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Daldetro.Dalvalia.Core.Helpers.Sscc
{
    /// <summary>
	///  Serial Shipping Container Code
	/// https://en.wikipedia.org/wiki/Serial_Shipping_Container_Code
	/// https://hr.wikipedia.org/wiki/GS1-SSCC
	/// http://www.gs1.org/barcodes/technical/idkeys/sscc
	/// </summary>
    [Serializable]
    public struct SSCC
    {
        /// <summary>
        /// Each pair is {start index, length} into the cleaned 20-character barcode; together the
        /// four pairs cover characters 2 to 19, after the two-digit identifier.
        /// </summary>
        private static readonly int[] IndexExtensionDigit = new int[] {2, 1};
        private static readonly int[] IndexCompanyPrefix = new int[] {3, 7};
        /// <summary>
        /// Parsing always assumes a 7-digit prefix and a 9-digit serial; only the public field
        /// constructor can record a longer prefix.
        /// </summary>
        private static readonly int[] IndexSerial = new int[] {10, 9};
        private static readonly int[] IndexCheckDigit = new int[] {19, 1};
        private const string ApplicationIdentifier = "00";

        private readonly byte _extensionDigit;
        private readonly long _companyPrefix;
        /// <summary>
        /// Holds the width the prefix is printed with, because leading zeros are lost in the long
        /// value; it also fixes the serial width.
        /// </summary>
        private readonly byte _companyPrefixLength;
        private readonly int _serial;
        private readonly byte _checkDigit;

        /// <summary>
        /// Prefix and serial always share these 16 digits, so a 7-digit prefix leaves 9 serial
        /// digits and a 10-digit prefix leaves 6.
        /// </summary>
        private const byte TotalLengthCompanySerial = 16;

        private int _serialLength => TotalLengthCompanySerial - _companyPrefixLength;
        public int ExtensionDigit => _extensionDigit;

        public string CompanyPrefix =>
            _companyPrefix.ToString(CultureInfo.InvariantCulture).PadLeft(_companyPrefixLength, '0');

        public long CompanyNumber => _companyPrefix;

        public int Serial => _serial;
        /// <summary>
        /// Pads the serial to the width the prefix leaves, so serial 42 with a 7-digit prefix
        /// becomes 000000042.
        /// </summary>
        public string SerialFromBarcode => _serial.ToString().PadLeft(_serialLength, '0');
        public int CheckDigit => _checkDigit;

        /// <summary>
        /// Parses without checking the check digit or that the input is all digits; non-digits
        /// surface as FormatException from the parse calls. Null or empty input throws
        /// ArgumentNullException, and any length other than 20 after cleaning throws
        /// ArgumentException.
        /// </summary>
        public SSCC(string barcode)
        {
            if (string.IsNullOrEmpty(barcode))
                throw new ArgumentNullException(nameof(barcode));

            barcode = CleanRawInput(barcode);

            if (barcode.Length != 20)
                throw new
                    ArgumentException("Invalid SSCC barcode: the length is not 20 characters");

            _extensionDigit = byte.Parse(ExtractString(barcode, IndexExtensionDigit));
            _companyPrefix = Extract(barcode, IndexCompanyPrefix);
            // The prefix length comes from the index table, not from the digits, so leading zeros
            // in the prefix come back in ToBarcode.
            _companyPrefixLength = (byte) IndexCompanyPrefix[1];
            _serial = Extract(barcode, IndexSerial);
            _checkDigit = byte.Parse(ExtractString(barcode, IndexCheckDigit));
        }

        /// <summary>
        /// Builds an SSCC from its parts and computes the check digit. A prefix shorter than 7
        /// characters is left-padded with zeros, and one longer than 10 throws. The extension digit
        /// is narrowed to a byte without a range check.
        /// </summary>
        public SSCC(int extensionDigit, string companyPrefix, int serial)
        {
            if (companyPrefix.Length < 7)
            {
                companyPrefix = companyPrefix.PadLeft(7, '0');
            }

            if (companyPrefix.Length > 10)
                throw new ArgumentException("companyPrefix may only be between 7 and 10 digits");

            _extensionDigit = (byte) extensionDigit;
            _companyPrefix = long.Parse(companyPrefix);
            _companyPrefixLength = (byte) companyPrefix.Length;
            _serial = serial;
            // The check digit is computed over the 17 data digits that ToSSCC assembles. For
            // example, extension 1, prefix 0001234 and serial 5 give 1, 0001234 and 000000005.
            _checkDigit =
                CalculateCheckDigit(ToSSCC((byte) extensionDigit, companyPrefix,
                    serial));
        }

        private SSCC(byte extensionDigit, string companyPrefix, int serial, byte checkDigit)
        {
            _extensionDigit = extensionDigit;
            _companyPrefix = int.Parse(companyPrefix);
            _companyPrefixLength = (byte) companyPrefix.Length;
            _serial = serial;
            _checkDigit = checkDigit;
        }

        public static SSCC Get(string barcode) => new SSCC(barcode);

        /// <summary>
        ///     To avoid code duplication and user error:
        ///     a) strips whitespace
        ///     b) adds "00"
        /// </summary>
        private static string CleanRawInput(string input)
        {
            // Removing whitespace and parentheses turns a printed form such as (00) 1 2345678
            // 123456789 0 back into its 20 digits.
            var result = Regex.Replace(input, @"[\s\(\)]", string.Empty, RegexOptions.CultureInvariant);
            // Exactly 18 remaining characters are taken as the data without the identifier; any
            // other length is returned unchanged for the caller to reject.
            if (result.Length == 18)
                return ApplicationIdentifier + result;
            return result;
        }

        public static bool IsValid(string barcode) => TryParse(barcode, out _);

        /// <summary>
        /// Returns false with a default SSCC for null input, raw input under 18 characters, a
        /// cleaned length other than 20, a non-digit, or a wrong check digit. The raw length is
        /// tested before cleaning, so spaces and parentheses count toward the 18.
        /// </summary>
        public static bool TryParse(string input, out SSCC sscc)
        {
            sscc = new SSCC();
            if (input == null || input.Length < 18) return false;

            var barcode = CleanRawInput(input);

            if (barcode.Length != 20 || !IsInteger(barcode))
                return false;

            var company = ExtractString(barcode, IndexCompanyPrefix);
            // Recomputes the check digit over characters 2 to 18, skipping the identifier and the
            // stored check digit. For example, a weighted sum of 57 gives (10 - 7) % 10 = 3, and a
            // sum ending in 0 gives 0.
            var checkDigit = CalculateCheckDigit(barcode.Substring(2, 17));

            if (byte.Parse(ExtractString(barcode, IndexCheckDigit)) != checkDigit)
                return false;

            byte extensionDigit = byte.Parse(ExtractString(barcode, IndexExtensionDigit));
            int serial = Extract(barcode, IndexSerial);

            sscc = new SSCC(extensionDigit, company, serial, checkDigit);
            return true;
        }

        /// <summary>
        /// Returns a valid SSCC in its 20-digit form with identifier, and returns any other text
        /// unchanged, so any scanned text can be passed through it.
        /// </summary>
        public static string GetParsedToBarcode(string input) => TryParse(input, out SSCC sscc) ? sscc.ToBarcode() : input;

        public string ToBarcode()
        {
            return ConvertToBarcode(true);
        }

        public string ToBarcode(bool includeApplicationIdentifier)
        {
            return ConvertToBarcode(includeApplicationIdentifier);
        }

        public string ToReadableCode()
        {
            return ToReadableCode(true);
        }

        /// <summary>
        /// Separates the fields with spaces: with the identifier the result looks like (00) 1
        /// 2345678 123456789 0, and without it like 1 2345678 123456789 0.
        /// </summary>
        public string ToReadableCode(bool includeApplicationIdentifier)
        {
            const string format = "{0}{1} {2} {3} {4}";
            return string.Format(format,
                includeApplicationIdentifier ? $"({ApplicationIdentifier}) " : "",
                _extensionDigit, CompanyPrefix, SerialFromBarcode, _checkDigit);
        }

        public bool HasValidCompanyPrefix()
        {
            return IsValidCompanyPrefix(CompanyPrefix);
        }

        /// <summary>
        /// Rejects a prefix starting with five zeros before the table is consulted.
        /// </summary>
        private static bool IsValidCompanyPrefix(string companyPrefix)
        {
            if (string.IsNullOrEmpty(companyPrefix))
                return false;

            if (companyPrefix.StartsWith("00000"))
                return false;

            // In each GS1Prefixes entry, the first string is matched as a plain prefix. When a
            // second string is present, both are read as integer bounds, and the numbers from the
            // first up to but not including the second are tried as prefixes. These are
            // left-padded to the first string's width when that string starts with 0, so a pair
            // such as 050 and 053 tries 050, 051 and 052. An entry that does not parse as integers
            // is skipped.
            foreach (var prefix in GS1Prefixes.Prefixes)
            {
                if (companyPrefix.StartsWith(prefix[0]))
                    return true;

                if (prefix.Length == 1)
                    continue;

                try
                {
                    var start = int.Parse(prefix[0]);
                    var end = int.Parse(prefix[1]);

                    var startWithZero = prefix[0].StartsWith("0");

                    for (int i = start; i < end; i++)
                    {
                        if (startWithZero && companyPrefix.StartsWith(i.ToString().PadLeft(prefix[0].Length, '0')))
                            return true;

                        if (!startWithZero && companyPrefix.StartsWith(i.ToString()))
                            return true;
                    }
                }
                catch
                {
                }
            }

            return false;
        }


        private string ConvertToBarcode(bool includeApplicationIdentifier)
        {
            const string format = "{0}{1}{2}{3}{4}";
            return string.Format(format,
                includeApplicationIdentifier ? $"{ApplicationIdentifier}" : "",
                _extensionDigit, CompanyPrefix, SerialFromBarcode, _checkDigit);
        }

        /// <summary>
        /// Lets a string be assigned to an SSCC directly; an invalid string throws from the parsing
        /// constructor instead of giving a default value.
        /// </summary>
        public static implicit operator SSCC(string barcode)
        {
            return Get(barcode);
        }

        /// <summary>
        /// All six comparison operators compare ToString output, which is the 20-digit form with
        /// identifier, so a string without the leading 00 never compares equal.
        /// </summary>
        public static bool operator ==(SSCC left, string right)
        {
            return Equals(left.ToString(), right);
        }

        public static bool operator !=(SSCC left, string right)
        {
            return !Equals(left.ToString(), right);
        }

        public static bool operator ==(string left, SSCC right)
        {
            return Equals(left, right.ToString());
        }

        public static bool operator !=(SSCC left, SSCC right)
        {
            return !Equals(left.ToString(), right.ToString());
        }

        public static bool operator ==(SSCC left, SSCC right)
        {
            return Equals(left.ToString(), right.ToString());
        }

        public static bool operator !=(string left, SSCC right)
        {
            return !Equals(left, right.ToString());
        }

        /// <summary>
        /// Compares the stored fields, including prefix length, rather than the text the operators
        /// compare.
        /// </summary>
        public bool Equals(SSCC other)
        {
            return ExtensionDigit == other.ExtensionDigit && CompanyNumber == other.CompanyNumber &&
                   Serial == other.Serial && _companyPrefixLength == other._companyPrefixLength &&
                   CheckDigit == other.CheckDigit;
        }

        public override string ToString()
        {
            return ConvertToBarcode(true);
        }

        public string ToString(string format)
        {
            return ToString(format, null);
        }

        public string ToString(string format, IFormatProvider provider)
        {
            if (provider == null)
                provider = CultureInfo.CurrentCulture;

            var sb = new System.Text.StringBuilder(26);
            if (string.IsNullOrEmpty(format)) format = "Z";
            for (int i = 0; i < format.Length; i++)
            {
                switch (format[i])
                {
                    case 'a':
                        continue;
                    case 'A':
                        sb.Append(ApplicationIdentifier);
                        continue;
                    case 'E':
                        sb.Append(_extensionDigit.ToString(provider).PadLeft(1, '0'));
                        continue;
                    case 'e':
                        sb.Append(_extensionDigit.ToString(provider));
                        continue;
                    case 'C':
                        sb.Append(CompanyPrefix);
                        continue;
                    case 'c':
                        sb.Append(_companyPrefix.ToString(provider));
                        continue;
                    case 'S':
                        sb.Append(SerialFromBarcode);
                        continue;
                    case 's':
                        sb.Append(_serial.ToString(provider));
                        continue;
                    case 'I':
                        sb.Append(_checkDigit.ToString(provider).PadLeft(1, '0'));
                        continue;
                    case 'i':
                        sb.Append(_checkDigit.ToString(provider));
                        continue;
                    case 'Z':
                        sb.Append(ToBarcode());
                        continue;
                    case 'z':
                        sb.Append(ToBarcode(false));
                        continue;
                    case 'H':
                        sb.Append(ToReadableCode());
                        continue;
                    case 'h':
                        sb.Append(ToReadableCode(false));
                        continue;
                    default:
                        sb.Append(format[i]);
                        break;
                }
            }

            return sb.ToString();
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            return obj is SSCC && Equals((SSCC) obj);
        }

        /// <summary>
        /// Leaves out prefix length and check digit; values equal under Equals still get the same
        /// hash.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int result = (_extensionDigit*397 ^ _companyPrefix.GetHashCode()) * 397 ^ _serial;
                return result;
            }
        }

        private static int Extract(string barcode, int[] indexes) => int.Parse(ExtractString(barcode, indexes));

        /// <summary>
        /// A start at or past the end, or a length above the string length, gives an empty string,
        /// which the callers' Parse calls then reject with FormatException.
        /// </summary>
        private static string ExtractString(string barcode, int[] indexes)
        {
            // Check for overbound
            if (indexes[0] >= barcode.Length || indexes[1] > barcode.Length)
                return "";

            return barcode.Substring(indexes[0], indexes[1]);
        }

        /// <summary>
        /// Produces the 17 data digits without identifier or check digit, which is the input
        /// CalculateCheckDigit expects.
        /// </summary>
        private static string ToSSCC(byte extensionDigit, string companyPrefix, int serial)
        {
            return
                $"{extensionDigit}{companyPrefix}{SerialToString(serial, companyPrefix)}";
        }

        /// <summary>
        /// The serial width is whatever the prefix leaves of 16 digits, so with a 10-digit prefix
        /// serial 42 becomes 000042.
        /// </summary>
        private static string SerialToString(int serial, string companyPrefix)
        {
            var serialLength = TotalLengthCompanySerial - companyPrefix.Length;
            return serial.ToString().PadLeft(serialLength, '0');
        }


        // http://www.gs1.org/how-calculate-check-digit-manually
        // GS1 Check digit calculator: http://www.gs1us.org/resources/check-digit-calculator        
        private static byte CalculateCheckDigit(string barcode)
        {
            // 3.1	Reading from right to left, assign to each character a 'weight' of 3 or 1. SKIP THE CHECK DIGIT CHARACTER ITSELF!        
            // 3.2 Multiple by the weights and find the sum of the products as shown in the diagram below
            int sum = barcode.Reverse().Select((c, i) => (int) char.GetNumericValue(c) * (i % 2 == 0 ? 3 : 1)).Sum();

            // 3.3	Calculate the modulo 10 value of the sum to find the 'remainder'
            // 3.4 Subtract the 'remainder' from 10 to produce the check digit
            return (byte) ((10 - sum % 10) % 10);
        }

        /// <summary>
        /// Accepts only digits, but an empty string also matches, so length must be checked
        /// separately, as TryParse does.
        /// </summary>
        public static bool IsInteger(string input)
        {
            return Regex.IsMatch(input, @"^\d*$", RegexOptions.IgnoreCase);
        }
    }
}
