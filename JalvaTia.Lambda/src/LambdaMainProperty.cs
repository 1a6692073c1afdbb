/*
 * Maps the single static ProductType to every per-product setting the shared code needs. These
 * settings cover display names, file extension, icon, lock and ini file names, data field names,
 * UI captions, and how a record's period or date is formatted. Every property and most methods
 * switch on ProductType when called, so it must be set before any of them is read, and changing it
 * switches all lookups at once. The declaration-kind helpers convert between ShinkokuKubunCD
 * codes, their names and their labels. JigyoNendoFormatedString feeds GetJigyoNendoFieldName into
 * GetYYMMDDFormatedString to render a record's period from either a DataManager or a FendevioData.
 */
using System;
using System.Drawing;

using JalvaTia.VelsaLia;
using JalvaTia.Lambda.Properties;
using Infragistics.Win.UltraWinDataSource;

namespace JalvaTia.Lambda
{
    public class LambdaMainProperty
    {
        /// <summary>
        /// Process-wide selector read by every member of this class; nothing in this class assigns
        /// it.
        /// </summary>
        public static ProductType ProductType;
        public static string ProductName
        {
            get
            {
                // ptNothing and any unlisted value fall through to an empty name.
                switch (ProductType)
                {
                    case ProductType.ptHojin: return "法人税";
                    case ProductType.ptUchiwake: return "内訳書・概況書";
                    case ProductType.ptShotoku: return "所得税";
                    case ProductType.ptSozoku: return "相続税";
                    case ProductType.ptHotei: return "法定調書・年末調整";
                    case ProductType.ptShohi: return "消費税";
                    case ProductType.ptGenka: return "減価償却";
                }
                return "";
            }
        }
        public static string ProductNameAlpha
        {
            get
            {
                // Removes every "pt" from the enum member name, e.g. ptShotoku gives "Shotoku" and
                // ptNothing gives "Nothing".
                return ProductType.ToString().Replace("pt", "");
            }
        }

        public static string Extention
        {
            get
            {
                // LambdaStorage appends this suffix to TempFilePath to name the auto-save file.
                return GetExtention(ProductType);
            }
        }
        public static string GetExtention(ProductType productType_)
        {
            // Takes the type as an argument, so a caller can get another product's suffix without
            // changing ProductType; ptNothing returns "".
            switch (productType_)
            {
                case ProductType.ptHojin:
                    return ".hojin";
                case ProductType.ptUchiwake:
                    return ".uchi";
                case ProductType.ptShotoku:
                    return ".shotok";
                case ProductType.ptSozoku:
                    return ".sozok";
                case ProductType.ptHotei:
                    return ".hotei";
                case ProductType.ptShohi:
                    return ".shohi";
                case ProductType.ptGenka:
                    return ".genka";
            }
            return "";
        }
        public static Icon ProgramIcon
        {
            get
            {
                // Returns null for ptNothing and any unlisted value, so callers must cope with a
                // missing icon.
                switch (ProductType)
                {
                    case ProductType.ptNothing: return null;
                    case ProductType.ptHojin: return Resources.Hojin;
                    case ProductType.ptUchiwake: return Resources.Uchi;
                    case ProductType.ptShotoku: return Resources.Shotoku;
                    case ProductType.ptSozoku: return Resources.Sozok;
                    case ProductType.ptHotei: return Resources.Hotei;
                    case ProductType.ptShohi: return Resources.Shohi;
                    case ProductType.ptGenka: return Resources.Genka;
                }
                return null;
            }
        }

        public static string ExclusionCheckFileName
        {
            get
            {
                // ptNothing and unlisted values give "", meaning there is no file name to check.
                switch (ProductType)
                {
                    case ProductType.ptNothing: return "";
                    case ProductType.ptHojin: return "HOJIN.DAT";
                    case ProductType.ptUchiwake: return "UCHIWIN.$$$";
                    case ProductType.ptShotoku: return "STKWIN.$$$";
                    case ProductType.ptSozoku: return "Sozok.DAT";
                    case ProductType.ptHotei: return "HOTEIWIN.$$$";
                    case ProductType.ptShohi: return "SYOWIN.$$$";
                    case ProductType.ptGenka: return "Genkawin.$$$";
                }
                return "";
            }
        }

        public static string IniFileName
        {
            get
            {
                // Names differ in case and form per product; ptNothing and unlisted values give
                // "".
                switch (ProductType)
                {
                    case ProductType.ptHojin: return "Hojin.ini";
                    case ProductType.ptUchiwake: return "Uchi18.ini";
                    case ProductType.ptShotoku: return "SHOTOK.INI";
                    case ProductType.ptSozoku: return "SOZOK.INI";
                    case ProductType.ptHotei: return "HoteiWin.ini";
                    case ProductType.ptShohi: return "SYOHI.INI";
                    case ProductType.ptGenka: return "Genka.ini";
                }
                return "";
            }
        }

		public static string NumberCaption
		{
			get
			{
				// ptNothing has no number caption and returns "".
				switch (ProductType)
				{
					case ProductType.ptHojin:
					case ProductType.ptUchiwake:
					case ProductType.ptHotei:
						return "法人No.";

					case ProductType.ptShotoku:
					case ProductType.ptSozoku:
						return "個人No.";

					case ProductType.ptShohi:
					case ProductType.ptGenka:
						return "事業者No.";
				}
				return "";
			}
		}

		public static string NameField
		{
			get
			{
				// Column name of the taxpayer name in the data; only ptHotei and ptSozoku differ,
				// and every other value, ptNothing and unlisted ones included, yields
				// X_NOZEISHANM.
				switch (ProductType)
				{
					case ProductType.ptNothing:
						return "X_NOZEISHANM";

					case ProductType.ptHojin:
					case ProductType.ptUchiwake:
					case ProductType.ptShotoku:
						return "X_NOZEISHANM";

					case ProductType.ptShohi:
						return "X_NOZEISHANM";

					case ProductType.ptHotei:
						return "X_TYOSYUGIMUSYANM";

					case ProductType.ptSozoku:
						return "X_DATANM";

					case ProductType.ptGenka:
						return "X_NOZEISHANM";
				}
				return "X_NOZEISHANM";
			}
		}

		public static string NameKanaField
		{
			get
			{
				// Kana counterpart of NameField; for ptSozoku it is X_HISOZOKUNINNMKN, which is
				// not X_DATANM plus a suffix, so the two properties must be changed together.
				switch (ProductType)
				{
					case ProductType.ptNothing:
						return "X_NOZEISHANMKN";

					case ProductType.ptHojin:
					case ProductType.ptUchiwake:
					case ProductType.ptShotoku:
						return "X_NOZEISHANMKN";

					case ProductType.ptShohi:
						return "X_NOZEISHANMKN";

					case ProductType.ptHotei:
						return "X_TYOSYUGIMUSYANMKN";

					case ProductType.ptSozoku:
						return "X_HISOZOKUNINNMKN";

					case ProductType.ptGenka:
						return "X_NOZEISHANMKN";
				}
				return "X_NOZEISHANMKN";
			}
		}

		public static string NameCaption
		{
			get
			{
				// ptNothing and unlisted values share the corporate caption.
				switch (ProductType)
				{
					case ProductType.ptNothing:
					case ProductType.ptHojin:
					case ProductType.ptUchiwake:
					case ProductType.ptHotei:
						return "法人名";

					case ProductType.ptShotoku:
						return "氏名";

					case ProductType.ptSozoku:
						return "データ名";

					case ProductType.ptShohi:
					case ProductType.ptGenka:
						return "事業者名";
				}
				return "法人名";
			}
		}

		public static string MustInputFieldCaption
		{
			get
			{
				// Only ptShohi has its own required-field label; every other product reuses
				// NameCaption, so a change there shows up here too.
				switch (ProductType)
				{
					case ProductType.ptShohi:
						return "法人の場合「名称又は屋号」、個人の場合「代表者氏名又は氏名」";

					default:
						return NameCaption;
				}
			}
		}

		public static string SinkokuKubunCaption
		{
			get
			{
				// ptNothing shares the common caption; only ptHotei and ptGenka label the field
				// differently.
				switch (ProductType)
				{
					case ProductType.ptNothing:
					case ProductType.ptHojin:
					case ProductType.ptUchiwake:
					case ProductType.ptShotoku:
					case ProductType.ptSozoku:
					case ProductType.ptShohi:
						return "申告区分";

					case ProductType.ptHotei:
						return "提出区分";

					case ProductType.ptGenka:
						return "決算区分";
				}
				return "";
			}
		}
		/// <summary>
		/// 申告区分のラベルを取得
		/// </summary>
		/// <param name="no_"></param>
		/// <returns></returns>
		public static string ShinkokuKubunString(int no_)
		{
			try
			{
				// For ptShohi the 修正 code is labelled 修正確定 instead of the enum name;
				// ShinkokuKubun(string) maps that label back, so the two must stay in step.
				if (ProductType == ProductType.ptShohi && no_ == (int)ShinkokuKubunCD.修正)
					return "修正確定";
				// Enum.GetName returns null rather than throwing for a number with no member, so
				// an undefined code yields null, not "".
				return Enum.GetName(typeof(ShinkokuKubunCD), no_);
			}
			catch (Exception)
			{
			}
			return "";
		}
		/// <summary>
		/// 申告区分のラベルを取得
		/// </summary>
		/// <param name="no_"></param>
		/// <returns></returns>
		public static string ShinkokuKubunString(string no_)
		{
			try
			{
				// Empty or non-numeric text makes int.Parse throw, which is swallowed and gives
				// "".
				return ShinkokuKubunString(int.Parse(no_));
			}
			catch (Exception) { }
			return "";
		}
		public static ShinkokuKubunCD ShinkokuKubun(string shinkokuKubunString_)
		{
			try
			{
				// Reverse of the ptShohi special label in ShinkokuKubunString(int).
				if (ProductType == ProductType.ptShohi && shinkokuKubunString_ == "修正確定")
					return ShinkokuKubunCD.修正;
				// Matches the exact member name; no match, e.g. "" or an unknown label, falls
				// through to 確定.
				foreach (var item in Enum.GetValues(typeof(ShinkokuKubunCD)))
				{
					if (item.ToString() == shinkokuKubunString_)
					{
						return (ShinkokuKubunCD)item;
					}
				}

				return ShinkokuKubunCD.確定;
			}
			catch (Exception)
			{
			}
			return ShinkokuKubunCD.確定;
		}
		public static ShinkokuKubunCD ShinkokuKubun(int shinkokuKubunNo_)
		{
			try
			{
				// Unknown numbers also map to 確定, so a bad code cannot be told apart from a real
				// 確定.
				foreach (var item in Enum.GetValues(typeof(ShinkokuKubunCD)))
				{
					if ((int)item == shinkokuKubunNo_)
					{
						return (ShinkokuKubunCD)item;
					}
				}

				return ShinkokuKubunCD.確定;
			}
			catch (Exception)
			{
			}
			return ShinkokuKubunCD.確定;
		}
		public static int ShinkokuKubunNo(string shinkokuKubunString_)
		{
			// Unmatched text therefore gives the number of 確定.
			return (int)ShinkokuKubun(shinkokuKubunString_);
		}
		public static int ShinkokuKubunNo(ShinkokuKubunCD shinkokuKubunCD_)
		{
			try
			{
				return (int)shinkokuKubunCD_;
			}
			catch (Exception) { }
			return 0;
		}

		public static string SinkokuKindCaption
		{
			get
			{
				// Only ptShotoku and ptHotei have a caption; the others return "".
				switch (ProductType)
				{
					case ProductType.ptShotoku:
						return "申告の種類";

					case ProductType.ptNothing:
					case ProductType.ptHojin:
					case ProductType.ptUchiwake:
					case ProductType.ptSozoku:
					case ProductType.ptShohi:
					case ProductType.ptGenka:
						return "";

					case ProductType.ptHotei:
						return "提出区分";
				}
				return "";
			}
		}

		public static string SinkokuKindString(int no_)
		{
			// Only ptShotoku has kinds: 0 gives 青色 and 1 gives 白色; any other number or product
			// gives "".
			switch (ProductType)
			{
				case ProductType.ptShotoku:
					switch (no_)
					{
						case 0: return "青色";
						case 1: return "白色";
					}
					break;
			}
			return "";
		}
		public static string SinkokuKindString(string no_)
		{
			try
			{
				// Empty or non-numeric text is swallowed and gives "".
				return SinkokuKindString(int.Parse(no_));
			}
			catch (Exception) { }
			return "";
		}
        public static string JigyoNendoCaption
		{
			get
			{
				// The caption matches the field chosen by GetJigyoNendoFieldName for the same
				// product.
				switch (ProductType)
				{
					case ProductType.ptHojin:
					case ProductType.ptUchiwake:
                    case ProductType.ptGenka:
                        return "事業年度";

					case ProductType.ptShotoku:
						return "提出日";

					case ProductType.ptSozoku:
						return "相続の年月日";

					case ProductType.ptHotei:
						return "年分";

					case ProductType.ptShohi:
						return "課税期間";
				}
				return "";
			}
		}

		static string ConvertTo2Keta(string source_)
		{ 
			// Pads to at least two characters with leading zeros: "4" gives "04", "" gives "00",
			// and "2023" stays as is.
			return source_.PadLeft(2, '0');
		}
		/// <summary>
		/// Formats the period or date stored under fieldName_ from the raw strings of a
		/// FendevioData; any failure, and any unlisted product such as ptNothing, returns "".
		/// </summary>
		static string GetYYMMDDFormatedString(FendevioData md_, string fieldName_)
        {
			try
			{
				switch (ProductType)
				{
					case ProductType.ptHojin:
					case ProductType.ptUchiwake:
					case ProductType.ptShohi:
					case ProductType.ptGenka:
						// Period products read six fields suffixed FROMyy to TOdd; FROM 5,4,1 and
						// TO 6,3,31 give "05.04.01 ～ 06.03.31". The parts are padded, not parsed,
						// so non-numeric contents pass through.
						return string.Format("{0}.{1}.{2} ～ {3}.{4}.{5}",
							ConvertTo2Keta(md_.ItItem(fieldName_ + "FROMyy")),
						    ConvertTo2Keta(md_.ItItem(fieldName_ + "FROMmm")),
                            ConvertTo2Keta(md_.ItItem(fieldName_ + "FROMdd")),
							ConvertTo2Keta(md_.ItItem(fieldName_ + "TOyy")),
                            ConvertTo2Keta(md_.ItItem(fieldName_ + "TOmm")),
                            ConvertTo2Keta(md_.ItItem(fieldName_ + "TOdd"))
                            
						);
					case ProductType.ptShotoku:
					case ProductType.ptSozoku:
						string yy = md_.ItItem(fieldName_ + "yy");
						// Blank parts become "0" so int.Parse does not fail; yy "7", mm "", dd
						// "15" gives "07.00.15". Non-numeric text still throws and yields "".
						yy = (yy == "") ? "0" : yy;
						string mm = md_.ItItem(fieldName_ + "mm");
						mm = (mm == "") ? "0" : mm;
						string dd = md_.ItItem(fieldName_ + "dd");
						dd = (dd == "") ? "0" : dd;
						return string.Format("{0:d2}.{1:d2}.{2:d2}",
							int.Parse(yy),
							int.Parse(mm),
							int.Parse(dd)
						);

					case ProductType.ptHotei:
						// ptHotei stores the year as one field and returns it unformatted.
						return md_.ItItem(fieldName_);
				}
			}
			catch (Exception) { }
			return "";
		}

		public static string GetYYMMDDFormatedString(DataManager dm_, string fieldName_)
		{
			try
			{
				// Same layout as the FendevioData overload, but it reads DataManager items as
				// integers through I.
				switch (ProductType)
				{
					case ProductType.ptHojin:
					case ProductType.ptUchiwake:
					case ProductType.ptShohi:
					case ProductType.ptGenka:
						return string.Format("{0:d2}.{1:d2}.{2:d2} ～ {3:d2}.{4:d2}.{5:d2}",
							dm_[fieldName_ + "FROMyy"].I,
							dm_[fieldName_ + "FROMmm"].I,
							dm_[fieldName_ + "FROMdd"].I,
							dm_[fieldName_ + "TOyy"].I,
							dm_[fieldName_ + "TOmm"].I,
							dm_[fieldName_ + "TOdd"].I
						);
					case ProductType.ptSozoku:
					case ProductType.ptShotoku:
						// Unlike the FendevioData overload, these parts are not zero-padded: 7, 5,
						// 1 gives "7.5.1".
						return string.Format("{0}.{1}.{2}",
							dm_[fieldName_ + "yy"].I,
							dm_[fieldName_ + "mm"].I,
							dm_[fieldName_ + "dd"].I
						);

					case ProductType.ptHotei:
						return dm_[fieldName_].S;
				}
			}
			catch (Exception) { }
			return "";
		}

		public static string GetJigyoNendoFieldName(int shinkokuKubunNo_)
		{
			// Chooses the field prefix that GetYYMMDDFormatedString extends with FROMyy, yy and so
			// on; the declaration kind matters only for ptShohi.
			switch (ProductType)
			{
				case ProductType.ptNothing:
				case ProductType.ptHojin:
				case ProductType.ptUchiwake:
				case ProductType.ptGenka:
					return "X_JIGYONENDO";

				case ProductType.ptHotei:
					return "X_NENBUN";

				case ProductType.ptShohi:
					// 中間 and 中間修正 read the interim period; every other code, unknown ones
					// included, reads the taxable period.
					switch (shinkokuKubunNo_)
					{
                        case (int)ShinkokuKubunCD.中間: // 2:中間
                        case (int)ShinkokuKubunCD.中間修正: // 4:中間修正
							return "X_TYUKANKIKAN";
					}
					return "X_KAZEIKIKAN";

				case ProductType.ptShotoku:
					return "X_TEISYUTSUDAY";

				case ProductType.ptSozoku:
					return "X_SOZOKUDAY";
			}
			return "X_JIGYONENDO";
		}

		public static string JigyoNendoFormatedString(DataManager dm_)
		{
			try
			{
				// The declaration kind is read from X_SHINKOKUKBNkubunCD so that ptShohi picks the
				// interim or the taxable period.
				return GetYYMMDDFormatedString(
					dm_,
					GetJigyoNendoFieldName(dm_["X_SHINKOKUKBNkubunCD"].I)
				);
			}
			catch (Exception) { }
			return "";
		}

		public static string JigyoNendoFormatedString(FendevioData md_)
		{
			try
			{
				// Falls back to 1 when the stored kind is missing or not a number; 1 is neither 中間
				// (2) nor 中間修正 (4), so ptShohi then uses the taxable period field.
				int shinkokuKubun = 1;
				try
				{
					shinkokuKubun = int.Parse(md_.ItItem("X_SHINKOKUKBNkubunCD"));
				}
				catch { }
				return GetYYMMDDFormatedString(
					md_,
					GetJigyoNendoFieldName(shinkokuKubun)
				);
			}
			catch (Exception) { }
			return "";
		}

		public static Color MainColor
		{
			get
			{
				// Both colours come from CommonUtility for the current ProductType.
				return CommonUtility.GetMainColor(ProductType);
			}
		}
		public static Color SubColor
		{
			get
			{
				return CommonUtility.GetSubColor(ProductType);
			}
		}
	}
}
