using System;
using System.Collections.Generic;
using System.Globalization;
using Localization;

namespace Annotations
{
    internal static class Localizer
    {
        public static string CurrentLanguage
        {
            get
            {
                return currentLanguage;
            }
            private set
            {
                currentLanguage = value;
            }
        }

        public static void SetLanguage(string @as)
        {
            if (Array.IndexOf(SupportedLanguages, @as) >= 0)
            {
                CurrentLanguage = @as;
            }
        }

        private static string DetectLanguage()
        {
            string text = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToLowerInvariant();
            if (!(text == StringTable.GetString35()) && !(text == StringTable.GetString36()) && !(text == StringTable.GetString85()))
            {
                return StringTable.GetString86();
            }
            return text;
        }

        public static string Translate(string @as)
        {
            if (!Texts.TryGetValue(@as, out var value))
            {
                return @as;
            }
            int num = (CurrentLanguage != StringTable.GetString35()) ? ((CurrentLanguage != StringTable.GetString86()) ? ((CurrentLanguage == StringTable.GetString36()) ? 2 : 3) : 1) : 0;
            return value[num];
        }

        public static string FormatText(string @as, params object[] args)
        {
            return string.Format(Translate(@as), args);
        }

        private static string currentLanguage = DetectLanguage();

        public static readonly string[] SupportedLanguages = new string[4]
        {
            StringTable.GetString35(),
            StringTable.GetString86(),
            StringTable.GetString36(),
            StringTable.GetString85()
        };

        public static readonly string[] LanguageNames = new string[4]
        {
            StringTable.GetString87(),
            StringTable.GetString88(),
            StringTable.GetString89(),
            StringTable.GetString90()
        };

        private static readonly Dictionary<string, string[]> Texts = new Dictionary<string, string[]>
        {
            [StringTable.GetString27()] = new string[4]
            {
                StringTable.GetString91(),
                StringTable.GetString92(),
                StringTable.GetString93(),
                StringTable.GetString94()
            },
            [StringTable.GetString54()] = new string[4]
            {
                StringTable.GetString95(),
                StringTable.GetString96(),
                StringTable.GetString97(),
                StringTable.GetString98()
            },
            [StringTable.GetString55()] = new string[4]
            {
                StringTable.GetString99(),
                StringTable.GetString100(),
                StringTable.GetString101(),
                StringTable.GetString102()
            },
            [StringTable.GetString28()] = new string[4]
            {
                StringTable.GetString103(),
                StringTable.GetString104(),
                StringTable.GetString105(),
                StringTable.GetString106()
            },
            [StringTable.GetString29()] = new string[4]
            {
                StringTable.GetString107(),
                StringTable.GetString108(),
                StringTable.GetString109(),
                StringTable.GetString110()
            },
            [StringTable.GetString30()] = new string[4]
            {
                StringTable.GetString111(),
                StringTable.GetString112(),
                StringTable.GetString113(),
                StringTable.GetString114()
            },
            [StringTable.GetString32()] = new string[4]
            {
                StringTable.GetString115(),
                StringTable.GetString116(),
                StringTable.GetString117(),
                StringTable.GetString118()
            },
            [StringTable.GetString41()] = new string[4]
            {
                StringTable.GetString119(),
                StringTable.GetString120(),
                StringTable.GetString121(),
                StringTable.GetString122()
            },
            [StringTable.GetString33()] = new string[4]
            {
                StringTable.GetString123(),
                StringTable.GetString124(),
                StringTable.GetString125(),
                StringTable.GetString126()
            },
            [StringTable.GetString31()] = new string[4]
            {
                StringTable.GetString127(),
                StringTable.GetString128(),
                StringTable.GetString129(),
                StringTable.GetString130()
            },
            [StringTable.GetString42()] = new string[4]
            {
                StringTable.GetString131(),
                StringTable.GetString132(),
                StringTable.GetString133(),
                StringTable.GetString134()
            },
            [StringTable.GetString56()] = new string[4]
            {
                StringTable.GetString135(),
                StringTable.GetString136(),
                StringTable.GetString136(),
                StringTable.GetString137()
            },
            [StringTable.GetString45()] = new string[4]
            {
                StringTable.GetString138(),
                StringTable.GetString139(),
                StringTable.GetString140(),
                StringTable.GetString141()
            },
            [StringTable.GetString69()] = new string[4]
            {
                StringTable.GetString142(),
                StringTable.GetString143(),
                StringTable.GetString144(),
                StringTable.GetString145()
            },
            [StringTable.GetString68()] = new string[4]
            {
                StringTable.GetString146(),
                StringTable.GetString147(),
                StringTable.GetString148(),
                StringTable.GetString149()
            },
            [StringTable.GetString43()] = new string[4]
            {
                StringTable.GetString150(),
                StringTable.GetString151(),
                StringTable.GetString152(),
                StringTable.GetString153()
            },
            [StringTable.GetString44()] = new string[4]
            {
                StringTable.GetString154(),
                StringTable.GetString155(),
                StringTable.GetString156(),
                StringTable.GetString157()
            },
            [StringTable.GetString48()] = new string[4]
            {
                StringTable.GetString158(),
                StringTable.GetString159(),
                StringTable.GetString160(),
                StringTable.GetString161()
            },
            [StringTable.GetString75()] = new string[4]
            {
                StringTable.GetString162(),
                StringTable.GetString163(),
                StringTable.GetString164(),
                StringTable.GetString165()
            },
            [StringTable.GetString76()] = new string[4]
            {
                StringTable.GetString166(),
                StringTable.GetString167(),
                StringTable.GetString168(),
                StringTable.GetString169()
            },
            [StringTable.GetString46()] = new string[4]
            {
                StringTable.GetString170(),
                StringTable.GetString171(),
                StringTable.GetString172(),
                StringTable.GetString173()
            },
            [StringTable.GetString57()] = new string[4]
            {
                StringTable.GetString174(),
                StringTable.GetString175(),
                StringTable.GetString176(),
                StringTable.GetString177()
            },
            [StringTable.GetString59()] = new string[4]
            {
                StringTable.GetString178(),
                StringTable.GetString179(),
                StringTable.GetString180(),
                StringTable.GetString181()
            },
            [StringTable.GetString58()] = new string[4]
            {
                StringTable.GetString182(),
                StringTable.GetString183(),
                StringTable.GetString184(),
                StringTable.GetString185()
            },
            [StringTable.GetString62()] = new string[4]
            {
                StringTable.GetString186(),
                StringTable.GetString187(),
                StringTable.GetString188(),
                StringTable.GetString189()
            },
            [StringTable.GetString63()] = new string[4]
            {
                StringTable.GetString190(),
                StringTable.GetString191(),
                StringTable.GetString192(),
                StringTable.GetString193()
            },
            [StringTable.GetString65()] = new string[4]
            {
                StringTable.GetString194(),
                StringTable.GetString195(),
                StringTable.GetString196(),
                StringTable.GetString197()
            },
            [StringTable.GetString66()] = new string[4]
            {
                StringTable.GetString198(),
                StringTable.GetString199(),
                StringTable.GetString200(),
                StringTable.GetString201()
            },
            [StringTable.GetString26()] = new string[4]
            {
                StringTable.GetString202(),
                StringTable.GetString203(),
                StringTable.GetString204(),
                StringTable.GetString205()
            },
            [StringTable.GetString25()] = new string[4]
            {
                StringTable.GetString206(),
                StringTable.GetString207(),
                StringTable.GetString208(),
                StringTable.GetString209()
            },
            [StringTable.GetString210()] = new string[4]
            {
                StringTable.GetString211(),
                StringTable.GetString212(),
                StringTable.GetString213(),
                StringTable.GetString214()
            },
            [StringTable.GetString70()] = new string[4]
            {
                StringTable.GetString215(),
                StringTable.GetString216(),
                StringTable.GetString217(),
                StringTable.GetString218()
            },
            [StringTable.GetString219()] = new string[4]
            {
                StringTable.GetString220(),
                StringTable.GetString221(),
                StringTable.GetString222(),
                StringTable.GetString223()
            },
            [StringTable.GetString71()] = new string[4]
            {
                StringTable.GetString224(),
                StringTable.GetString225(),
                StringTable.GetString226(),
                StringTable.GetString227()
            },
            [StringTable.GetString51()] = new string[4]
            {
                StringTable.GetString228(),
                StringTable.GetString229(),
                StringTable.GetString230(),
                StringTable.GetString231()
            },
            [StringTable.GetString52()] = new string[4]
            {
                StringTable.GetString232(),
                StringTable.GetString233(),
                StringTable.GetString234(),
                StringTable.GetString235()
            },
            [StringTable.GetString72()] = new string[4]
            {
                StringTable.GetString236(),
                StringTable.GetString237(),
                StringTable.GetString238(),
                StringTable.GetString239()
            },
            [StringTable.GetString34()] = new string[4]
            {
                StringTable.GetString240(),
                StringTable.GetString241(),
                StringTable.GetString242(),
                StringTable.GetString243()
            }
        };
    }
}
