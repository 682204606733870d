/*
 * Converts Unicode text to one-byte codes, choosing a shaped form for each Arabic-script letter by
 * whether its neighbours join it. ConvertorUniIran walks the string and passes each character to
 * convertUniIran together with the raw characters before and after it, using 'a' as the boundary
 * marker at both ends. The returned int is cast back to char and appended, so characters the
 * mapping leaves alone pass through unchanged.
 */
namespace CalviTro
{
    public  class ConvertUnicodeToIranSystem
    {
         /// <summary>
         /// Characters below 1536 return at once. Otherwise the digit range is handled, the joining
         /// state is settled, and the letter tests run in order with the first match winning.
         /// Characters from 1536 upward that no test matches come back unchanged, so they stay
         /// above 255 after the caller's cast.
         /// </summary>
         public static int convertUniIran(char before, char uni, char after)
        {
            var isolatedFormSensetive = false;
            var beginFormSensetive = false;
            var middleFormSensetive = false;
            var endFormSensetive = false;

            var presentingbefore = false;
            var presentingAfter = false;
            // Everything below 1536, including ASCII and spaces, returns unchanged before any
            // neighbour is looked at.
            if (uni < 1536)
                return uni;

            // The ten code points 1776..1785 map in order onto 128..137 whatever the neighbours,
            // so 1779 gives 131.
            if (uni >= 1776 && uni <= 1785)
                return uni - 1776 + 128;

            // A neighbour counts as joining if it falls in 1568..1744, the one before only if it
            // joins the next letter (hamza, alef, teh marbuta, dal, thal, reh, zain, waw and jeh
            // don't). Anything else, including the 'a' used by callers as a boundary marker,
            // counts as a break.
            if (before >= 1568 && before <= 1744 && "\u0621\u0622\u0623\u0624\u0625\u0627\u0629\u062F\u0630\u0631\u0632\u0648\u0698".IndexOf(before) < 0)
                presentingbefore = true;
            // The next character only has to fall in range, with no exclusion list, so a following
            // alef still counts as joining.
            if (after >= 1568 && after <= 1744)
                presentingAfter = true;

            // Exactly one of the four flags is set, named as they stand. isolatedFormSensetive
            // means neither neighbour joins, beginFormSensetive means only the previous one does,
            // endFormSensetive means only the next one does, and middleFormSensetive means both
            // do.
            if (!presentingbefore && !presentingAfter)
                isolatedFormSensetive = true;
            else if (presentingbefore && !presentingAfter)
                beginFormSensetive = true;
            else if (!presentingbefore && presentingAfter)
                endFormSensetive = true;
            else
                middleFormSensetive = true;

            // These characters get one code whatever the flags.
            if (uni == 1548)
                return 138;
            if (uni == 1600)
                return 139;
            if (uni == 1567)
                return 140;
        
            if (uni == 1570)
                return 141;
            if (uni == 1574)
                return 142;
            if (uni == 1569)
                return 143;
            // For alef and its forms 1571 and 1573, the code depends only on the previous
            // character: 144 when it does not join (isolated or end flag) and 145 when it does
            // (begin or middle). All three share these codes.
            if (uni == 1575 && (isolatedFormSensetive || endFormSensetive))
                return 144;
            if (uni == 1575 && (beginFormSensetive || middleFormSensetive))
                return 145;
            if (uni == 1571 && (isolatedFormSensetive || endFormSensetive))
                return 144;
            if (uni == 1571 && (beginFormSensetive || middleFormSensetive))
                return 145;
            if (uni == 1573 && (isolatedFormSensetive || endFormSensetive))
                return 144;
            if (uni == 1573 && (beginFormSensetive || middleFormSensetive))
                return 145;
            // From here most two-form letters depend only on the next character: the first code
            // when it does not join (begin or isolated flag) and the second when it does. For
            // example, 1576 between two breaks gives 146, and before a joining letter gives 147.
            if (uni == 1576 && (beginFormSensetive || (isolatedFormSensetive)))
                return 146;
            if (uni == 1576 && (middleFormSensetive || endFormSensetive))
                return 147;
            if (uni == 1662 && (beginFormSensetive || (isolatedFormSensetive)))
                return 148;
            if (uni == 1662 && (middleFormSensetive || endFormSensetive))
                return 149;
            if (uni == 1578 && (beginFormSensetive || (isolatedFormSensetive)))
                return 150;
            if (uni == 1578 && (middleFormSensetive || endFormSensetive))
                return 151;
            if (uni == 1579 && (beginFormSensetive || (isolatedFormSensetive)))
                return 152;

            if (uni == 1579 && (middleFormSensetive || endFormSensetive))
                return 153;

            if (uni == 1580 && (beginFormSensetive || (isolatedFormSensetive)))
                return 154;

            if (uni == 1580 && (middleFormSensetive || endFormSensetive))
                return 155;

            if (uni == 1670 && (beginFormSensetive || (isolatedFormSensetive)))
                return 156;
            if (uni == 1670 && (middleFormSensetive || endFormSensetive))
                return 157;
            if (uni == 1581 && (beginFormSensetive || (isolatedFormSensetive)))
                return 158;
            if (uni == 1581 && (middleFormSensetive || endFormSensetive))
                return 159;
            if (uni == 1582 && (beginFormSensetive || (isolatedFormSensetive)))
                return 160;
            if (uni == 1582 && (middleFormSensetive || endFormSensetive))
                return 161;
            // These letters get a single code regardless of their neighbours.
            if (uni == 1583)
                return 162;
            if (uni == 1584)
                return 163;

            if (uni == 1585)
                return 164;
            if (uni == 1586)
                return 165;
            if (uni == 1688)
                return 166;
            if (uni == 1587 && (beginFormSensetive || (isolatedFormSensetive)))
                return 167;
            if (uni == 1587 && (middleFormSensetive || endFormSensetive))
                return 168;
            if (uni == 1588 && (beginFormSensetive || (isolatedFormSensetive)))
                return 169;
            if (uni == 1588 && (middleFormSensetive || endFormSensetive))
                return 170;
            if (uni == 1589 && (beginFormSensetive || (isolatedFormSensetive)))
                return 171;
            if (uni == 1589 && (middleFormSensetive || endFormSensetive))
                return 172;
            if (uni == 1590 && (beginFormSensetive || (isolatedFormSensetive)))
                return 173;
            if (uni == 1590 && (middleFormSensetive || endFormSensetive))
                return 174;
            if (uni == 1591)
                return 175;
            if (uni == 1592)
                return 224;
            // 1593 and 1594 have a separate code for each flag, so 1593 with only the previous
            // character joining gives 226.
            if (uni == 1593 && ((isolatedFormSensetive)))
                return 225;
            if (uni == 1593 && ((beginFormSensetive)))
                return 226;
            if (uni == 1593 && ((middleFormSensetive)))
                return 227;
            if (uni == 1593 && ((endFormSensetive)))
                return 228;
            if (uni == 1594 && ((isolatedFormSensetive)))
                return 229;
            if (uni == 1594 && ((beginFormSensetive)))
                return 230;
            if (uni == 1594 && ((middleFormSensetive)))
                return 231;
            if (uni == 1594 && ((endFormSensetive)))
                return 232;
            if (uni == 1601 && (beginFormSensetive || (isolatedFormSensetive)))
                return 233;
            if (uni == 1601 && (middleFormSensetive || endFormSensetive))
                return 234;
            if (uni == 1602 && (beginFormSensetive || (isolatedFormSensetive)))
                return 235;
            if (uni == 1602 && (middleFormSensetive || endFormSensetive))
                return 236;
            // 1705 and 1603 share the same pair of codes, 237 and 238.
            if (uni == 1705 && (beginFormSensetive || (isolatedFormSensetive)))
                return 237;
            if (uni == 1705 && (middleFormSensetive || endFormSensetive))
                return 238;
            if (uni == 1603 && (beginFormSensetive || (isolatedFormSensetive)))
                return 237;
            if (uni == 1603 && (middleFormSensetive || endFormSensetive))
                return 238;
            if (uni == 1711 && (beginFormSensetive || (isolatedFormSensetive)))
                return 239;
            if (uni == 1711 && (middleFormSensetive || endFormSensetive))
                return 240;
            // Order matters for 1604. When the next character is 1575, presentingAfter is true, so
            // this test cannot match and the following test returns 242 whatever the previous
            // character is.
            if (uni == 1604 && (beginFormSensetive || (isolatedFormSensetive)))
                return 241;
            if (uni == 1604 && (after == 1575))
                return 242;
            if (uni == 1604 && (middleFormSensetive || endFormSensetive))
                return 243;
            if (uni == 1605 && (beginFormSensetive || (isolatedFormSensetive)))
                return 244;
            if (uni == 1605 && (middleFormSensetive || endFormSensetive))
                return 245;
            if (uni == 1606 && (beginFormSensetive || (isolatedFormSensetive)))
                return 246;
            if (uni == 1606 && (middleFormSensetive || endFormSensetive))
                return 247;
            if (uni == 1608)
                return 248;
            // 1607 has three codes: begin and isolated share 249, while middle (250) and end (251)
            // are split.
            if (uni == 1607 && (beginFormSensetive || (isolatedFormSensetive)))
                return 249;
            if (uni == 1607 && (middleFormSensetive))
                return 250;
            if (uni == 1607 && (endFormSensetive))
                return 251;
            // 1740, 1609 and 1610 share three codes: 252 for the begin flag, 253 for isolated, and
            // 254 for middle or end.
            if (uni == 1740 && (beginFormSensetive))
                return 252;
            if (uni == 1740 && (isolatedFormSensetive))
                return 253;
            if (uni == 1740 && (middleFormSensetive || endFormSensetive))
                return 254;
            if (uni == 1609 && (beginFormSensetive))
                return 252;
            if (uni == 1609 && (isolatedFormSensetive))
                return 253;
            if (uni == 1609 && (middleFormSensetive || endFormSensetive))
                return 254;
            if (uni == 1610 && (beginFormSensetive))
                return 252;
            if (uni == 1610 && (isolatedFormSensetive))
                return 253;
            if (uni == 1610 && (middleFormSensetive || endFormSensetive))
                return 254;
            if (uni == 160)
                return 255;
            else
                return uni;
        }

        /// <summary>
        /// Returns null for an empty string. Otherwise the first character is shaped with 'a'
        /// before it, each inner character with its real neighbours, and the last with 'a' after
        /// it. The neighbours passed are the original Unicode characters, not converted output.
        /// </summary>
        public static string ConvertorUniIran(string uni)
        {
            if (uni != "")
            {
                var result = "";
                var i = 0;

                var eachU = uni.ToCharArray();

                // A single character gets 'a' on both sides, so it is shaped with the isolated
                // flag.
                if (eachU.Length == 1)
                    return ((char)convertUniIran('a', eachU[0], 'a')).ToString();

                result = result + (char)convertUniIran('a', eachU[i], eachU[i + 1]);

                // For a two-character string, the call above uses ('a', s[0], s[1]), the loop is
                // skipped because 1 is not below 1, and the final call uses (s[0], s[1], 'a').
                i = 1;
                while (i < eachU.Length - 1)
                {
                    result = result + (char)convertUniIran(eachU[i - 1], eachU[i], eachU[i + 1]);
                    i++;
                }

                // After the loop, i equals Length - 1, the last index.
                result = result + (char)convertUniIran(eachU[i - 1], eachU[i], 'a');
                return result;
            }
            else
                return null;
        }
        
    }
}
