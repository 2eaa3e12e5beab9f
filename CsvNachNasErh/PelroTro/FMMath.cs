/*
 * Numeric helpers used across the program: lenient parsing of text into double or int, wrapping
 * and converting angles in a 400-unit-per-turn scale (with 360-degree and radian variants),
 * decimal-based rounding with a chosen midpoint rule, direction and distance from coordinate
 * differences, and intersection of two lines or two circles. The parsers first cut a string down
 * to a leading numeric prefix and then call TryParse, so bad text gives 0 instead of an exception.
 * Every double and decimal rounding overload ends in the decimal VM_Round, which scales by a power
 * of ten from DecimalPow. Methods that validate arguments store an exception first and raise it
 * through ThrowException once at the end. A nested NUnit fixture exercises these routines,
 * including private helpers.
 */
using System;
using System.Text;
using System.Globalization;
using NUnit.Framework;

namespace PelroTro
{
	public static class FMMath
	{
		// Zehnerpotenzen von 1 bis 0.00000000001
		public static double[] Digits { get; set; }
		/// <summary>
		/// Shared static state, set once by the static constructor; because the setters are public,
		/// replacing USNumberFormat changes how fVal, rVal and iVal read every later string.
		/// </summary>
		public static CultureInfo USCultureInfo { get; set; }
		public static NumberFormatInfo USNumberFormat { get; set; }

		/// <summary>
		/// Runs once before the first member of FMMath is used. It fills Digits so that entry i
		/// equals 10 to the power of minus i; EqualsPrecision picks its tolerance by index from
		/// this table, which has twelve entries (indices 0 to 11).
		/// </summary>
		static FMMath()
		{
			Digits = new double[12];
			Digits[00] = 1d;
			Digits[01] = 0.1;
			Digits[02] = 0.01;
			Digits[03] = 0.001;
			Digits[04] = 0.0001;
			Digits[05] = 0.00001;
			Digits[06] = 0.000001;
			Digits[07] = 0.0000001;
			Digits[08] = 0.00000001;
			Digits[09] = 0.000000001;
			Digits[10] = 0.0000000001;
			Digits[11] = 0.00000000001;

			// The en-US number format uses '.' as decimal separator, so the parsers read "1.2" as
			// 1.2 whatever the current thread culture is.
			USCultureInfo = new CultureInfo("en-US");
			USNumberFormat = USCultureInfo.NumberFormat;
		}

		/// <summary>
		/// A null argument means "no error" and returns silently; callers build an exception in a
		/// validation branch and pass it here after the rest of the method, so there is one throw
		/// point per method.
		/// </summary>
		public static void ThrowException(Exception Exception)
		{
			if (Exception != null)
				throw Exception;
		}

		/// <summary>
		/// Extension method: the string is first reduced to its leading numeric prefix, then parsed
		/// with NumberStyles.Float and the US format. If TryParse fails, the out value is 0, and
		/// that is what is returned; for example "1.0 X" becomes "1.0" and gives 1.0, while "-"
		/// stays "-", fails to parse and gives 0.
		/// </summary>
		public static double fVal(this string sWert)
		{
			double result = 0;
			sWert = EleminateTrailingNonnumericCharsReal(sWert);
			double.TryParse(sWert, System.Globalization.NumberStyles.Float, USNumberFormat, out result);
			return result;
		}

		/// <summary>
		/// Scans left to right and keeps digits, at most one '.', and a '-' only as the first kept
		/// character; the first character that breaks these rules ends the scan, and the rest is
		/// dropped. Examples: "-1.0-" gives "-1.0", "1.0." gives "1.0", "R" gives "", and "1e5"
		/// gives "1" because 'e' is not accepted.
		/// </summary>
		private static string EleminateTrailingNonnumericCharsReal(string Input)
		{
			var ResultBuilder = new StringBuilder();

			bool IsStart = true;
			bool HasPoint = false;

			foreach (var C in Input)
			{
				// Spaces are dropped wherever they occur, so "1 2" yields "12"; since the continue
				// skips the IsStart update, leading spaces still let a following minus count as
				// the first character.
				if (C == ' ') continue;

				var OK = char.IsDigit(C) || C == '.' || C == '-';
				if (OK)
				{
					if (C == '.')
					{
						// A second point ends the scan instead of being skipped, so everything
						// after it is lost even if digits follow.
						if (HasPoint)
							break;
						HasPoint = true;
					}
					// A minus after any kept character ends the scan; "--" therefore yields "-",
					// which later fails to parse.
					if (C == '-' && !IsStart)
						break;

					ResultBuilder.Append(C);
				}
				else
					break;

				// Cleared only after a character was kept, so the start position means "before the
				// first kept character".
				IsStart = false;
			}
			return ResultBuilder.ToString();
		}

		/// <summary>
		/// Alias of fVal with identical behaviour.
		/// </summary>
		public static double rVal(this string sWert)
		{
			return fVal(sWert);
		}

		/// <summary>
		/// Same lenient scheme as fVal, but the cleaned text contains no point, so the fraction is
		/// cut off rather than rounded: "1.9" gives 1 and "-1.0" gives -1. A prefix too large for
		/// int makes TryParse fail and the result is 0.
		/// </summary>
		public static int iVal(this string sWert)
		{
			int result = 0;
			sWert = EleminateTrailingNonnumericCharsInt(sWert);
			int.TryParse(sWert, System.Globalization.NumberStyles.Integer, USNumberFormat, out result);
			return result;
		}

		/// <summary>
		/// Integer variant of the cleaner: a point is not accepted and ends the scan, so "1.0 X"
		/// gives "1" and "." gives "".
		/// </summary>
		private static string EleminateTrailingNonnumericCharsInt(string Input)
		{
			var ResultBuilder = new StringBuilder();
			bool IsStart = true;

			foreach (var C in Input)
			{
				if (C == ' ') continue;

				var OK = char.IsDigit(C) || C == '-';
				if (OK)
				{
					if (C == '-' && !IsStart)
						break;

					ResultBuilder.Append(C);
				}
				else
					break;

				IsStart = false;
			}
			return ResultBuilder.ToString();
		}

		/// <summary>
		/// Returns the angle of the vector (DX, DY) in radians in the range [0, 2π), measured from
		/// the DX axis toward the DY axis. It takes the arctangent of |DY/DX| and moves it into the
		/// quadrant given by the signs; for DX = -1, DY = 1 the base angle is π/4 and the result is
		/// π - π/4 = 3π/4. With DX = 0, a positive DY gives π/2 and any other DY, zero included,
		/// gives 1.5π.
		/// </summary>
		public static double T_ATAN2(double DX, double DY)
		{
			double result;
			if (DX != 0D)
			{
				if (DY != 0D)
				{
					double tan = Math.Atan(Math.Abs(DY / DX));
					if (DY > 0.0)
					{
						if (DX > 0.0)
							result = tan;
						else
							result = Math.PI - tan;
					}
					else
					{
						// Fourth quadrant: for DX = 1, DY = -1 the result is 2π - π/4 = 7π/4,
						// keeping the range non-negative.
						if (DX > 0.0)
							result = (Math.PI * 2) - tan;
						else
							result = tan + Math.PI;
					}
				}
				else
				{
					if (DX > 0.0)
						result = 0.0;
					else
						result = Math.PI;
				}
			}
			else
			{
				if (DY > 0.0)
					result = Math.PI / 2;
				else
					result = (Math.PI * 1.5);
			}
			return result;
		}

		/// <summary>
		/// Reduces the angle into (-400, 400) with T_To44 before multiplying by π/200, so the sign
		/// survives: 500 becomes 100 and then π/2, while -100 becomes -π/2.
		/// </summary>
		public static double T_GrRad(double Grad)
		{
			Grad = T_To44(Grad) * Math.PI * 0.005;
			return Grad;
		}

		/// <summary>
		/// Wraps a 400-unit angle into [0, 400) by adding or subtracting 400 until it fits, so the
		/// loop count grows with the size of the input. Example: -90 becomes 310 and -500 becomes
		/// 300. A NaN fails both comparisons and is returned unchanged.
		/// </summary>
		public static double T_ADJRi(double Value)
		{
			while (true)
			{
				if (Value < 0.0)
				{
					Value += 400D;
				}
				else if (Value >= 400D)
				{
					Value -= 400D;
				}
				else break;
			}
			return Value;
		}

		/// <summary>
		/// Same wrapping as T_ADJRi with a period of 2π, giving [0, 2π).
		/// </summary>
		public static double T_ADJRiPi(double Value)
		{
			while (true)
			{
				if (Value < 0.0)
				{
					Value = Value + (Math.PI * 2);
				}
				else if (Value >= (Math.PI * 2))
				{
					Value = Value - (Math.PI * 2);
				}
				else break;
			}
			return Value;
		}

		/// <summary>
		/// Extension method wrapping into [0, 360): -10 becomes 350 and 400 becomes 40.
		/// </summary>
		public static double T_ADJRi3(this double Value)
		{
			while (true)
			{
				if (Value < 0.0)
				{
					Value += 360D;
				}
				else if (Value >= 360D)
				{
					Value -= 360D;
				}
				else break;
			}
			return Value;
		}

		/// <summary>
		/// Multiplies by 200/π to convert radians into the 400-unit scale, then wraps into [0,
		/// 400); -π/2 gives -100 and then 300, and a full 2π gives 400 and then 0.
		/// </summary>
		public static double T_RadGr(double Radian)
		{
			Radian *= 200D / Math.PI;
			return T_ADJRi(Radian);
		}

		/// <summary>
		/// Computes 100 - Wi, which reverses the sense of rotation and moves the zero a quarter
		/// turn, wraps it into [0, 400), and scales by 0.9 to degrees. Example: 0 gives 90, and 200
		/// gives -100, then 300, then 270.
		/// </summary>
		public static double T_RiACAD(double Wi)
		{
			return T_ADJRi(100D - Wi) * 0.9D;
		}

		/// <summary>
		/// Both angles are first wrapped into [0, 400); their absolute difference is then reduced
		/// by 200 when it exceeds 200, so the result lies in [0, 200]. Example: (-90, 20) wraps to
		/// 310 and 20, the difference 290 becomes 90; (0, 201) gives 201 and then 1.
		/// </summary>
		public static double T_DiffRi(double R1, double R2)
		{
			double RR1 = T_ADJRi(R1);
			double RR2 = T_ADJRi(R2);
			double ret_wert = iifR(RR2 > RR1, RR2 - RR1, RR1 - RR2);
			ret_wert = iifR(ret_wert > 200D, ret_wert - 200D, ret_wert);
			return ret_wert;
		}

		/// <summary>
		/// Both branch values are computed by the caller before this choice is made.
		/// </summary>
		private static double iifR(bool Bed, double Rück1, double Rück2)
		{
			return Bed ? Rück1 : Rück2;
		}

		/// <summary>
		/// Wraps into the half-open range [-200, 200): 200 becomes -200, -200 stays, -201 becomes
		/// 199 and 430 becomes 30.
		/// </summary>
		public static double T_TO22(double Winkel)
		{
			while (true)
			{
				if (Winkel < -200D)
				{
					Winkel += 400D;
				}
				else if (Winkel >= 200D)
				{
					Winkel -= 400D;
				}
				else break;
			}
			return Winkel;
		}

		/// <summary>
		/// Wraps into the open range (-400, 400) while keeping the sign: 501 becomes 101, -401
		/// becomes -1, and both 400 and -400 become 0.
		/// </summary>
		public static double T_To44(double Value)
		{
			while (true)
			{
				if (Value <= -400D)
				{
					Value += 400D;
				}
				else if (Value >= 400D)
				{
					Value -= 400D;
				}
				else break;
			}
			return Value;
		}

		/// <summary>
		/// Extension-method shortcut that always rounds halves away from zero.
		/// </summary>
		public static double VM_Rnd(this double Value, int Decimals)
		{
			return VM_Round(Value, Decimals, MidpointRounding.AwayFromZero);
		}

		/// <summary>
		/// These shorter overloads default to 0 decimals and to ToEven where no mode is given; 1.5
		/// and 2.5 then both round to 2.
		/// </summary>
		public static double VM_Round(double Value)
		{
			return VM_Round(Value, 0, MidpointRounding.ToEven);
		}

		public static double VM_Round(double Value, int Decimals)
		{
			return VM_Round(Value, Decimals, MidpointRounding.ToEven);
		}

		public static double VM_Round(double Value, MidpointRounding mode)
		{
			return VM_Round(Value, 0, mode);
		}

		/// <summary>
		/// Rounding is done in decimal. The explicit double-to-decimal conversion keeps at most 15
		/// significant digits, so a double such as 1.2345, stored in binary slightly off, is
		/// treated as the exact midpoint 1.2345; a double outside the decimal range throws
		/// OverflowException here.
		/// </summary>
		public static double VM_Round(double Value, int Decimals, MidpointRounding mode)
		{
			var value1 = VM_Round((decimal)Value, Decimals, mode);
			return (double)value1;
		}

		/// <summary>
		/// Accepts Decimals from -28 to 28; negative values round to tens, hundreds and so on. The
		/// sign is removed first, the magnitude is multiplied by 10^Decimals, rounded to an integer
		/// and divided back, and the sign is restored. Example: 513500 with -3 gives 513.5, ToEven
		/// gives 514, so the result is 514000. With large values and many decimals the
		/// multiplication can overflow decimal and throw.
		/// </summary>
		public static decimal VM_Round(decimal Value, int Decimals, MidpointRounding mode)
		{
			decimal result = 0.0m;
			Exception ex = null;
			if (Decimals < -28)
				ex = new ArgumentOutOfRangeException("Decimals must not be < -28");
			else if (Decimals > 28)
				ex = new ArgumentOutOfRangeException("Decimals must not be > 28");
			else
			{
				// Working on the magnitude makes both rounding helpers symmetric about zero; -1.5
				// is handled as 1.5 and comes back as -2.
				bool isSign = false;
				if (Value < 0.0m)
				{
					isSign = true;
					Value = -Value;
				}
				// DecimalPow returns 10^Decimals; for negative Decimals it is a fraction such as
				// 0.001, so the same multiply and divide steps serve both directions.
				decimal pow = DecimalPow(10.0m, Decimals);
				decimal Intermediate = Value * pow;
				decimal rundWert;
				if (mode == MidpointRounding.AwayFromZero)
				{
					rundWert = RoundBehandleAwayFromZero(Intermediate);
				}
				else
				{
					rundWert = RoundBehandleToEven(Intermediate);
				}
				result = rundWert / pow;
				result = RoundBehandleVorzeichen(isSign, result);
			}
			// Raises the range error stored above; otherwise result is returned.
			ThrowException(ex);
			return result;
		}

		/// <summary>
		/// Intermediate is never negative here, so adding 0.5 and truncating rounds every half
		/// upward in magnitude: 1234.5 becomes 1235 and 1232.5 becomes 1233.
		/// </summary>
		private static decimal RoundBehandleAwayFromZero(decimal Intermediate)
		{
			return Math.Truncate(Intermediate + 0.5m);
		}

		/// <summary>
		/// Splits the value into integer part tti and fraction irw. Only an exact fraction of 0.5
		/// takes the even rule: tti stays if it is even and gains 1 if it is odd, so 1233.5 gives
		/// 1234 and 1232.5 gives 1232. Any other fraction uses ordinary half-up truncation.
		/// </summary>
		private static decimal RoundBehandleToEven(decimal Intermediate)
		{
			decimal tti = Math.Truncate(Intermediate);
			decimal irw = Intermediate - tti;
			if (Math.Abs(irw - 0.5m) == 0.0m)
			{
				// Odd test: halving, truncating and doubling reproduces tti only when tti is even.
				if (Math.Truncate(tti / 2.0m) * 2.0m != tti)
					tti = tti + 1.0m;
			}
			else
				tti = Math.Truncate(Intermediate + 0.5m);
			return tti;
		}

		/// <summary>
		/// Puts back the sign removed at the start of VM_Round.
		/// </summary>
		private static decimal RoundBehandleVorzeichen(bool isSign, decimal ret_wert)
		{
			if (isSign)
				ret_wert = -ret_wert;
			return ret_wert;
		}

		/// <summary>
		/// Computes Value^Exponent by repeated multiplication, |Exponent| - 1 products; a negative
		/// exponent builds Value^|Exponent| and then takes the reciprocal. Example: (-10, -3) gives
		/// -10, then 100, then -1000, and finally -0.001. Exponent 0 returns 1 even for Value 0,
		/// and 0 with a negative exponent is rejected. A large exponent can overflow decimal and
		/// throw.
		/// </summary>
		public static decimal DecimalPow(decimal Value, int Exponent)
		{
			decimal result = 0.0m;
			Exception ex = null;
			if (Value == 0m && Exponent < 0)
				ex = new ArgumentOutOfRangeException("0^-x ist nicht definiert.", "Value ist 0 und Exponent ist negativ (" + Exponent + ".");
			else
			{
				if (Exponent == 0)
				{
					result = 1.0m;
				}
				else if (Exponent == 1)
				{
					result = Value;
				}
				else if (Exponent > 0)
				{
					result = Value;
					// The loop starts at 2 because result already holds Value, the first factor.
					for (int i = 2; (i <= Exponent); i++)
					{
						result = result * Value;
					}
				}
				else if (Exponent < 0)
				{
					result = Value;
					for (int i = -2; i >= Exponent; i--)
					{
						result = result * Value;
					}
					result = 1.0m / result;
				}
			}
			ThrowException(ex);
			return result;
		}

		/// <summary>
		/// Rounds half away from zero through VM_Round, so Decimals must also lie within ±28 there,
		/// or that call raises its own range error. A negative input that rounds to zero is
		/// returned as -double.Epsilon, the smallest negative double, so the sign is still visible:
		/// -0.01 with 0 decimals gives -double.Epsilon, not 0.
		/// </summary>
		public static double VM_Round_ForStr(double Value, int Decimals)
		{
			bool isSign = false;
			Exception ex = null;
			if (Decimals < -323)
				ex = new ArgumentOutOfRangeException("Decimals must not be < -323");
			else if (Decimals > 308)
				ex = new ArgumentOutOfRangeException("Decimals must not be > 308");
			else
			{
				if (Value < 0)
					isSign = true;
				Value = VM_Round(Value, Decimals, MidpointRounding.AwayFromZero);
				if (isSign)
				{
					if (Value == 0)
						Value = -double.Epsilon;
				}
			}
			ThrowException(ex);
			return Value;
		}

		/// <summary>
		/// Rounds with the even rule: 1.2335 to 3 decimals gives 1.234, because 1233.5 has an odd
		/// integer part.
		/// </summary>
		public static double VM_GRnd(double Value, int Decimals)
		{
			// Runden auf DezimalPlätze
			double Gerundet = VM_Round(Value, Decimals, MidpointRounding.ToEven);
			return Gerundet;
		}

		/// <summary>
		/// S is the Euclidean length of (DX, DY). Math.Atan2(DY, DX) gives the angle from the DX
		/// axis toward DY in (-π, π], and T_RadGr turns it into [0, 400). Example: (1, -1) gives
		/// -π/4, then -50, then 350. (0, 0) gives direction 0 and length 0; both ref values are
		/// always overwritten.
		/// </summary>
		public static void VM_RP(double DX, double DY, ref double Richt, ref double S)
		{
			// Strecken und Richtung aus Differenzkoordinaten DX, DY berechnen
			S = Math.Sqrt(((DY * DY) + (DX * DX)));
			Richt = T_RadGr(Math.Atan2(DY, DX));
		}

		/// <summary>
		/// Intersects two lines, each given by a start and an end point in Rechts and Hoch
		/// coordinates, in parametric form. Y and X hold the Rechts and Hoch differences of each
		/// segment, and Ne is their cross product. If Ne is zero the lines are parallel or
		/// collinear; the method then returns at once and leaves R_Neu, H_Neu and Schnitt_w
		/// untouched. Otherwise T1 and T2 are the positions of the crossing along each segment,
		/// where 0 to 1 means inside that segment.
		/// </summary>
		public static FM_GSMOD_MELD VM_GSMOD(
			double StartRechts_1, double StartHoch_1, double EndRechts_1, double EndHoch_1,
			double StartRechts_2, double StartHoch_2, double EndRechts_2, double EndHoch_2,
			ref double R_Neu, ref double H_Neu, ref double Schnitt_w)
		{
			double Y1 = EndRechts_1 - StartRechts_1;
			double X1 = EndHoch_1 - StartHoch_1;
			double Y2 = EndRechts_2 - StartRechts_2;
			double X2 = EndHoch_2 - StartHoch_2;

			double Ne = Y2 * X1 - Y1 * X2;
			// Exact zero test: near-parallel lines with a tiny non-zero Ne continue and can
			// produce a very distant crossing point.
			if (Ne == 0D)
			{
				// Parallel
				if (StartRechts_1 == StartRechts_2 && StartHoch_1 == StartHoch_2 && EndRechts_1 == EndRechts_2 && EndHoch_1 == EndHoch_2)
				{
					return FM_GSMOD_MELD.PARALLEL | FM_GSMOD_MELD.Identical;
				}
				else if (StartRechts_1 == EndRechts_2 && StartHoch_1 == EndHoch_2 && EndRechts_1 == StartRechts_2 && EndHoch_1 == StartHoch_2)
				{
					return FM_GSMOD_MELD.PARALLEL | FM_GSMOD_MELD.Identical | FM_GSMOD_MELD.InversIdentical;
				}
				return FM_GSMOD_MELD.PARALLEL;
			}

			// Flags are combined with bitwise OR, so OK stays set alongside any Extend flags added
			// below.
			FM_GSMOD_MELD Meld = FM_GSMOD_MELD.OK;

			// Hilfswert
			double dY = StartRechts_2 - StartRechts_1;
			double dX = StartHoch_2 - StartHoch_1;

			// schnittpunkt 
			double T1 = (Y2 * dX - dY * X2) / Ne;

			if ((T1 < 0D) | (T1 > 1D))
			{
				Meld |= FM_GSMOD_MELD.ExtendFirst;
			}

			double T2 = (Y1 * dX - dY * X1) / Ne;

			if ((T2 < 0D) | (T2 > 1D))
			{
				Meld |= FM_GSMOD_MELD.ExtendSecond;
			}

			// Exactly one of ExtendBoth, ExtendNone or a single Extend flag results: ExtendBoth is
			// added when both segments miss the crossing, ExtendNone when neither does.
			if ((Meld & FM_GSMOD_MELD.ExtendFirst) == FM_GSMOD_MELD.ExtendFirst && (Meld & FM_GSMOD_MELD.ExtendSecond) == FM_GSMOD_MELD.ExtendSecond)
			{
				Meld |= FM_GSMOD_MELD.ExtendBoth;
			}
			if ((Meld & FM_GSMOD_MELD.ExtendFirst) == 0 && (Meld & FM_GSMOD_MELD.ExtendSecond) == 0)
			{
				Meld |= FM_GSMOD_MELD.ExtendNone;
			}

			// Neue Koordinaten
			R_Neu = StartRechts_1 + Y1 * T1;
			H_Neu = StartHoch_1 + X1 * T1;

			// This overload does not compute the intersection angle; callers get NaN.
			Schnitt_w = Double.NaN;

			return Meld;
		}

		/// <summary>
		/// Second way to intersect two segments: it first checks for identical or reversed
		/// segments, then turns each segment into a direction in the 400-unit scale and hands the
		/// problem to the direction-based VM_GSMOD overload. If that reports no parallel case, it
		/// checks for each segment whether the crossing lies within its span and adds the Extend
		/// flags. Unlike the endpoint overload, it fills Schnitt_w with the intersection angle.
		/// </summary>
		public static FM_GSMOD_MELD VM_GSMOD2(
			double StartRechts_1, double StartHoch_1, double EndRechts_1, double EndHoch_1,
			double StartRechts_2, double StartHoch_2, double EndRechts_2, double EndHoch_2,
			ref double R_Neu, ref double H_Neu, ref double Schnitt_w)
		{
			// Nicht geschnitten:
			// Parallel
			if (StartRechts_1 == StartRechts_2 && StartHoch_1 == StartHoch_2 && EndRechts_1 == EndRechts_2 && EndHoch_1 == EndHoch_2)
			{
				// These equality checks are exact and run before any parallel test. A segment
				// matching the other in reverse order gets InversIdentical in addition to
				// Identical.
				var m = FM_GSMOD_MELD.PARALLEL | FM_GSMOD_MELD.Identical;
				return m;
			}
			else if (StartRechts_1 == EndRechts_2 && StartHoch_1 == EndHoch_2 && EndRechts_1 == StartRechts_2 && EndHoch_1 == StartHoch_2)
			{
				var m = FM_GSMOD_MELD.PARALLEL | FM_GSMOD_MELD.Identical | FM_GSMOD_MELD.InversIdentical;
				return m;
			}
			// dX and dY first hold the Hoch and Rechts offsets between the two start points; from
			// the extent checks on they are reused for each segment's own extent.
			double dX, dY;
			double Richt_1, Richt_2;

			dX = StartHoch_2 - StartHoch_1;
			dY = StartRechts_2 - StartRechts_1;

			// A zero-length segment has no direction, so 0 is used instead of calling T_ATAN2,
			// which would give 1.5π for a zero vector.
			if (EndRechts_1 == StartRechts_1 && EndHoch_1 == StartHoch_1)
			{
				Richt_1 = 0;
			}
			else
			{
				// T_ATAN2 receives the Hoch difference first, so the direction is measured from
				// the Hoch axis toward the Rechts axis. It is converted from radians with 200/π
				// and wrapped into [0, 400); a segment pointing toward growing Rechts at constant
				// Hoch gets 100.
				Richt_1 = T_ADJRi(T_ATAN2(EndHoch_1 - StartHoch_1, EndRechts_1 - StartRechts_1) * 200D / Math.PI);
			}

			if (StartRechts_2 == EndRechts_2 && StartHoch_2 == EndHoch_2)
			{
				Richt_2 = 0;
			}
			else
			{
				Richt_2 = T_ADJRi(T_ATAN2(EndHoch_2 - StartHoch_2, EndRechts_2 - StartRechts_2) * 200D / Math.PI);
			}

			// The arguments are passed in Hoch, Rechts order, and R_Neu receives the overload's Y
			// result and H_Neu its X result, which matches the direction convention above.
			FM_GSMOD_MELD Meld = VM_GSMOD(
				dX, dY, Richt_1, Richt_2, StartHoch_1, StartRechts_1,
				 ref R_Neu, ref H_Neu, ref Schnitt_w);

			// The direction overload returns only OK or PARALLEL, so the extent checks run for
			// every non-parallel pair.
			if (Meld == FM_GSMOD_MELD.OK)
			{
				// Ausdehnung prüfen
				// Strecke 1
				FM_GSMOD_MELD dauerhaft = FM_GSMOD_MELD.OK;

				// For each segment the crossing is tested against its Rechts range; only a segment
				// without Rechts extent is tested on its Hoch range instead. Bounds are inclusive
				// and the order of start and end is taken into account.
				dY = EndRechts_1 - StartRechts_1;
				dX = EndHoch_1 - StartHoch_1;

				// Example: a segment from Rechts 0 to 10 with R_Neu = 12 has dY > 0 and 12 - 10 >
				// 0, so ExtendFirst is set.
				if (dY != 0D)
				{
					if (dY > 0)
					{
						if (R_Neu - StartRechts_1 < 0 || R_Neu - EndRechts_1 > 0)
						{
							dauerhaft = FM_GSMOD_MELD.ExtendFirst;
						}
					}
					else
					{
						if (R_Neu - StartRechts_1 > 0 || R_Neu - EndRechts_1 < 0)
						{
							dauerhaft = FM_GSMOD_MELD.ExtendFirst;
						}
					}
				}
				else
				{
					// With no Rechts extent, the Hoch range decides; a segment of zero length in
					// both falls into the else branch, and only a crossing exactly at its point
					// counts as inside.
					if (dX > 0)
					{
						if (H_Neu - StartHoch_1 < 0 || H_Neu - EndHoch_1 > 0)
						{
							dauerhaft = FM_GSMOD_MELD.ExtendFirst;
						}
					}
					else
					{
						if (H_Neu - StartHoch_1 > 0 || H_Neu - EndHoch_1 < 0)
						{
							dauerhaft = FM_GSMOD_MELD.ExtendFirst;
						}
					}
				}
				// Strecke 2
				dY = EndRechts_2 - StartRechts_2;
				// Same test for the second segment, using dauerhaft2 and ExtendSecond.
				dX = EndHoch_2 - StartHoch_2;

				FM_GSMOD_MELD dauerhaft2 = FM_GSMOD_MELD.OK;

				if (dY != 0D)
				{
					if (dY > 0)
					{
						if (R_Neu - StartRechts_2 < 0 || R_Neu - EndRechts_2 > 0)
						{
							dauerhaft2 = FM_GSMOD_MELD.ExtendSecond;
						}
					}
					else
					{
						if (R_Neu - StartRechts_2 > 0 || R_Neu - EndRechts_2 < 0)
						{
							dauerhaft2 = FM_GSMOD_MELD.ExtendSecond;
						}
					}
				}
				else
				{
					if (dX > 0)
					{
						if (H_Neu - StartHoch_2 < 0 || H_Neu - EndHoch_2 > 0)
						{
							dauerhaft2 = FM_GSMOD_MELD.ExtendSecond;
						}
					}
					else
					{
						if (H_Neu - StartHoch_2 > 0 || H_Neu - EndHoch_2 < 0)
						{
							dauerhaft2 = FM_GSMOD_MELD.ExtendSecond;
						}
					}
				}
				// ExtendNone is added only when both crossing checks passed; it is OR'd onto the
				// existing OK.
				if (dauerhaft != FM_GSMOD_MELD.ExtendFirst && dauerhaft2 != FM_GSMOD_MELD.ExtendSecond)
				{
					Meld = FM_GSMOD_MELD.ExtendNone | Meld;
				}
				// OR'ing an unset holder adds only the OK value, which is already present, so this
				// is safe in every case.
				Meld = dauerhaft | Meld;
				Meld = dauerhaft2 | Meld;
				// ExtendBoth is added on top of the two single flags, as in the endpoint overload.
				if (dauerhaft == FM_GSMOD_MELD.ExtendFirst && dauerhaft2 == FM_GSMOD_MELD.ExtendSecond)
				{
					Meld = FM_GSMOD_MELD.ExtendBoth | Meld;
				}
			}
			return Meld;
		}

		public static FM_GSMOD_MELD VM_GSMOD(double EL_DX, double EL_DY, double G1_Richt, double G2_Richt, double G1_X, double G1_Y, ref double Y_Neu, ref double X_Neu, ref double Schnitt_w)
		{
			double dblWurzel, D, H;

			double Y_Elin = 0, X_Elin = 0;
			FM_GSMOD_MELD Meld;

			// The loop body runs once; both paths leave it through a break.
			while (true)
			{
				Meld = FM_GSMOD_MELD.OK;
				VM_RP(EL_DX, EL_DY, ref Y_Elin, ref X_Elin);
				// sin(G1 - G2) is the sine of the angle at the crossing; it is zero for parallel
				// or opposite directions, for example a difference of 200.
				dblWurzel = G1_Richt - G2_Richt;
				dblWurzel = Math.Sin(T_GrRad(dblWurzel));
				// Parallel
				Schnitt_w = Math.Abs(T_TO22(G2_Richt - G1_Richt));
				// Exact zero test; only an angle difference that converts to exactly 0 in radians
				// counts as parallel.
				if (dblWurzel == 0)
				{
					Meld = FM_GSMOD_MELD.PARALLEL;
					break;
				}

				if (Meld != FM_GSMOD_MELD.PARALLEL)
				{
					double dblWurzel2 = G2_Richt - Y_Elin + 200d;
					dblWurzel2 = Math.Sin(T_GrRad(dblWurzel2));
					H = T_GrRad(G1_Richt);
					X_Elin = X_Elin / dblWurzel * dblWurzel2;
					D = X_Elin;
					// X (Hoch) takes the cosine and Y (Rechts) the sine, matching directions
					// measured from the Hoch axis; in the example this gives X = 5, Y = 0.
					X_Neu = G1_X + Math.Cos(H) * D;
					Y_Neu = G1_Y + Math.Sin(H) * D;
				}
				break;
			}
			return Meld;
		}

		/// <summary>
		/// Intersects two circles with radii Radius1 around BA and Radius2 around BE, given as (r,
		/// h) coordinates. m325_q is the distance from BA along the base line to the foot of the
		/// perpendicular, (L² + R1² - R2²)/(2L), and m325_h is the perpendicular offset √(R1² -
		/// q²). The point is BA plus q along the base and h across it, both scaled by mass, and Ho
		/// is interpolated linearly between Beg_ho and End_ho at q/L. It returns false when the
		/// circles do not cross or only touch.
		/// </summary>
		public static bool VM_BSmod(double BA_r, double BA_h, double BE_r, double BE_h, double Radius1, double Radius2, ref double r, ref double h, ref double m325_q, ref double m325_h, double mass, double Beg_ho, double End_ho, ref double Ho)
		{
			bool result1 = false;
			double BA_X;
			double BA_Y;

			double r_F_FussAbst2;
			double BAE_LAE = 0;

			BA_X = 0;
			BA_Y = 0;
			// BA_X receives the unit Rechts component and BA_Y the unit Hoch component of the base
			// line, and BAE_LAE its length; if BA and BE coincide, q becomes infinite or NaN and
			// the test below fails.
			VM_Elin5(BA_r, BA_h, BE_r, BE_h, ref BA_X, ref BA_Y, ref BAE_LAE);

			// Fusspunkt
			m325_q = BAE_LAE * 0.5d + (Math.Pow(Radius1, 2d) - Math.Pow(Radius2, 2d)) / BAE_LAE * 0.5d;

			// Senkrechte
			r_F_FussAbst2 = Math.Pow(Radius1, 2d) - m325_q * m325_q;
			// A positive remainder means two crossing points; a zero (touching circles) or
			// negative remainder is treated as no intersection.
			if (r_F_FussAbst2 > 0)
			{
				m325_h = Math.Sqrt(r_F_FussAbst2);
				// A negative radius selects the other of the two crossing points by flipping the
				// side of the perpendicular.
				if (Radius1 < 0 || Radius2 < 0)
					m325_h = -m325_h;
				// Endpunkt
				r = BA_r + (BA_X * m325_q + BA_Y * m325_h) * mass;
				// The perpendicular is (BA_Y, -BA_X). Example: base from (0, 0) to (6, 0) with
				// both radii 5 gives q = 3 and h = 4, so r = 3 and h = -4 when mass is 1.
				h = BA_h + (BA_Y * m325_q - BA_X * m325_h) * mass;
				// Uses the unscaled q, so the interpolation ignores mass.
				Ho = Beg_ho + (End_ho - Beg_ho) * m325_q / BAE_LAE;
				result1 = true;
			}
			else
			{
				// On failure r and h are zeroed; m325_q is already overwritten, while m325_h and
				// Ho keep their incoming values.
				r = 0;
				h = 0;
			}
			return result1;
		}

		/// <summary>
		/// Computes the length EL_S of the element from A to E and its unit direction components,
		/// dY/S for Rechts and dX/S for Hoch. A zero-length element gives NaN components, which
		/// callers must expect.
		/// </summary>
		public static void VM_Elin5(double EL_YA, double EL_XA, double EL_YE, double EL_XE, ref double EL_RY, ref double EL_RX, ref double EL_S)
		{
			// Berechnung von Elementen aus Koordinaten
			// E yy=gegeben Y-Koordinate in Element
			// E xx=gegeben X-Koordinate in Element
			double dY;
			double dX;
			dY = EL_YE - EL_YA;
			dX = EL_XE - EL_XA;
			double Richt_E = 0;
			EL_S = 0;
			VM_RP(dX, dY, ref Richt_E, ref EL_S);
			if (EL_S > 0)
			{
				EL_RY = dY / EL_S;
				EL_RX = dX / EL_S;
			}
			else
			{
				EL_RY = double.NaN;
				EL_RX = double.NaN;
			}
		}

		/// <summary>
		/// Extension method: returns true when |Left - Right| is strictly less than 10^-Precision
		/// taken from Digits. Example: 0.0 and 0.01 give true at precision 1 (0.01 &lt; 0.1) but
		/// false at precision 2, because 0.01 is not less than 0.01. Precision below 0 or above 12
		/// throws ArgumentOutOfRangeException.
		/// </summary>
		public static bool EqualsPrecision(this double Left, double Right, int Precision)
		{
			Exception ex = null;
			bool NotOk = false;
			if (Precision < 0)
				ex = new ArgumentOutOfRangeException("Precision must not be < 0");
			else if (Precision > 12)
				ex = new ArgumentOutOfRangeException("Precision must not be > 12");
			else
			{
				NotOk = Math.Abs(Left - Right) < Digits[Precision];
			}
			ThrowException(ex);
			return NotOk;
		}

		/// <summary>
		/// Nested inside FMMath so the tests can call private helpers such as
		/// EleminateTrailingNonnumericCharsReal; deriving from AssertionHelper provides Expect.
		/// </summary>
		[NUnit.Framework.TestFixtureAttribute]
		public sealed class FMMathTest : NUnit.Framework.AssertionHelper
		{
			[NUnit.Framework.TestAttribute]
			public void Init()
			{
			}

			/// <summary>
			/// Text parsed with the US format must equal the matching double literal, including the
			/// negative case.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void fVal()
			{
				NUnit.Framework.Assert.AreEqual(1.0, "1".fVal());
				NUnit.Framework.Assert.AreEqual(1.0, "1.0".fVal());
				NUnit.Framework.Assert.AreEqual(-1.0, "-1.0".fVal());
				NUnit.Framework.Assert.AreEqual(1.0, "1.0".fVal());
				Double X = 1.2;
				NUnit.Framework.Assert.AreEqual(X, "1.2".fVal());
				NUnit.Framework.Assert.AreEqual(1.0, "1.0".fVal());
			}

			[NUnit.Framework.TestAttribute]
			public void fVal_X()
			{
				// The space is skipped and 'X' ends the scan, leaving "1.0".
				NUnit.Framework.Assert.AreEqual(1, "1.0 X".fVal());
			}
			[NUnit.Framework.TestAttribute]
			public void fVal_P()
			{
				// After the skipped space, the second point ends the scan, so the trailing point
				// is ignored.
				NUnit.Framework.Assert.AreEqual(1, "1.0 .".fVal());
			}
			[NUnit.Framework.TestAttribute]
			public void fVal_Pa()
			{
				// Leading spaces are skipped and do not block the number.
				NUnit.Framework.Assert.AreEqual(1.0, " 1.0".fVal());
			}
			[NUnit.Framework.TestAttribute]
			public void fVal_Pb()
			{
				NUnit.Framework.Assert.AreEqual(1.0, "  1.0".fVal());
			}
			[NUnit.Framework.TestAttribute]
			public void fVal_P1()
			{
				// The second point ends the scan directly after "1.0".
				NUnit.Framework.Assert.AreEqual(1, "1.0.".fVal());
			}
			[NUnit.Framework.TestAttribute]
			public void fVal_P2()
			{
				// Only the first minus is kept; "-" fails to parse and the result is 0.
				NUnit.Framework.Assert.AreEqual(0.0, "--".fVal());
			}
			[NUnit.Framework.TestAttribute]
			public void fVal_P3()
			{
				// A leading letter ends the scan at once; the empty string gives 0.
				NUnit.Framework.Assert.AreEqual(0.0, "R".fVal());
			}
			[NUnit.Framework.TestAttribute]
			public void fVal_P4()
			{
				// A lone minus passes the cleaner but has no digits, so parsing yields 0.
				NUnit.Framework.Assert.AreEqual(0.0, "-".fVal());
			}
			[NUnit.Framework.TestAttribute]
			public void fVal_P5()
			{
				// A lone point passes the cleaner but is not a number, so the result is 0.
				NUnit.Framework.Assert.AreEqual(0.0, ".".fVal());
			}
			[NUnit.Framework.TestAttribute]
			public void EleminiereNachfolgendeNichtnumerischeZeichen_1()
			{
				Expect(FMMath.EleminateTrailingNonnumericCharsReal("1.0 X"), Is.EqualTo("1.0"));
			}
			[NUnit.Framework.TestAttribute]
			public void EleminiereNachfolgendeNichtnumerischeZeichen_2()
			{
				Expect(FMMath.EleminateTrailingNonnumericCharsReal("1.0."), Is.EqualTo(("1.0")));
			}
			[NUnit.Framework.TestAttribute]
			public void EleminiereNachfolgendeNichtnumerischeZeichen_3()
			{
				// A minus after digits is not at the start and ends the scan.
				Expect(FMMath.EleminateTrailingNonnumericCharsReal("1.0-"), Is.EqualTo("1.0"));
			}
			[NUnit.Framework.TestAttribute]
			public void EleminiereNachfolgendeNichtnumerischeZeichen_4()
			{
				Expect(FMMath.EleminateTrailingNonnumericCharsReal("-1.0"), Is.EqualTo("-1.0"));
			}
			[NUnit.Framework.TestAttribute]
			public void EleminiereNachfolgendeNichtnumerischeZeichen_5()
			{
				// The leading minus is kept and the trailing one ends the scan.
				Expect(FMMath.EleminateTrailingNonnumericCharsReal("-1.0-"), Is.EqualTo("-1.0"));
			}
			[NUnit.Framework.TestAttribute]
			public void EleminiereNachfolgendeNichtnumerischeZeichen_6()
			{
				Expect(FMMath.EleminateTrailingNonnumericCharsReal("--"), Is.EqualTo(("-")));
			}
			[NUnit.Framework.TestAttribute]
			public void EleminiereNachfolgendeNichtnumerischeZeichen_7()
			{
				Expect(FMMath.EleminateTrailingNonnumericCharsReal("R"), Is.EqualTo(("")));
			}
			[NUnit.Framework.TestAttribute]
			public void EleminiereNachfolgendeNichtnumerischeZeichen_8()
			{
				// The real cleaner keeps a single point, since it satisfies every rule on its own.
				Expect(FMMath.EleminateTrailingNonnumericCharsReal("."), Is.EqualTo("."));
			}
			[NUnit.Framework.TestAttribute]
			public void EleminiereNachfolgendeNichtnumerischeZeichen_9()
			{
				Expect(FMMath.EleminateTrailingNonnumericCharsReal(" 1.0"), Is.EqualTo("1.0"));
			}
			[NUnit.Framework.TestAttribute]
			public void EleminiereNachfolgendeNichtnumerischeZeichen_10()
			{
				Expect(FMMath.EleminateTrailingNonnumericCharsReal("  1.0"), Is.EqualTo("1.0"));
			}

			[NUnit.Framework.TestAttribute]
			public void EleminiereNachfolgendeNichtnumerischeZeichenI_1()
			{
				// For integers the point itself ends the scan, so only "1" remains.
				Expect(FMMath.EleminateTrailingNonnumericCharsInt("1.0 X"), Is.EqualTo("1"));
			}
			[NUnit.Framework.TestAttribute]
			public void EleminiereNachfolgendeNichtnumerischeZeichenI_2()
			{
				Expect(FMMath.EleminateTrailingNonnumericCharsInt("1.0."), Is.EqualTo(("1")));
			}
			[NUnit.Framework.TestAttribute]
			public void EleminiereNachfolgendeNichtnumerischeZeichenI_3()
			{
				Expect(FMMath.EleminateTrailingNonnumericCharsInt("1.0-"), Is.EqualTo("1"));
			}
			[NUnit.Framework.TestAttribute]
			public void EleminiereNachfolgendeNichtnumerischeZeichenI_4()
			{
				Expect(FMMath.EleminateTrailingNonnumericCharsInt("-1.0"), Is.EqualTo("-1"));
			}
			[NUnit.Framework.TestAttribute]
			public void EleminiereNachfolgendeNichtnumerischeZeichenI_5()
			{
				Expect(FMMath.EleminateTrailingNonnumericCharsInt("-1.0-"), Is.EqualTo("-1"));
			}
			[NUnit.Framework.TestAttribute]
			public void EleminiereNachfolgendeNichtnumerischeZeichenI_6()
			{
				Expect(FMMath.EleminateTrailingNonnumericCharsInt("--"), Is.EqualTo(("-")));
			}
			[NUnit.Framework.TestAttribute]
			public void EleminiereNachfolgendeNichtnumerischeZeichenI_7()
			{
				Expect(FMMath.EleminateTrailingNonnumericCharsInt("R"), Is.EqualTo(("")));
			}
			[NUnit.Framework.TestAttribute]
			public void EleminiereNachfolgendeNichtnumerischeZeichenI_8()
			{
				// A point is not accepted by the integer cleaner, so nothing is kept.
				Expect(FMMath.EleminateTrailingNonnumericCharsInt("."), Is.EqualTo(""));
			}
			[NUnit.Framework.TestAttribute]
			public void EleminiereNachfolgendeNichtnumerischeZeichenI_9()
			{
				Expect(FMMath.EleminateTrailingNonnumericCharsInt(" 1.0"), Is.EqualTo("1"));
			}
			[NUnit.Framework.TestAttribute]
			public void EleminiereNachfolgendeNichtnumerischeZeichenI_10()
			{
				Expect(FMMath.EleminateTrailingNonnumericCharsInt("  1.0"), Is.EqualTo("1"));
			}

			/// <summary>
			/// rVal follows fVal exactly; trailing letters, minus signs and points are all cut off.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void rVal()
			{
				NUnit.Framework.Assert.AreEqual(1, "1".rVal());
				NUnit.Framework.Assert.AreEqual(1, "1.0".rVal());
				NUnit.Framework.Assert.AreEqual(-1, "-1.0".rVal());
				NUnit.Framework.Assert.AreEqual(1, "1.0".rVal());
				Double X = 1.2;
				NUnit.Framework.Assert.AreEqual(X, "1.2".rVal());
				NUnit.Framework.Assert.AreEqual(1, "1.0".rVal());
				NUnit.Framework.Assert.AreEqual(0, "-".rVal());
				NUnit.Framework.Assert.AreEqual(1, "1.0R".rVal());
				NUnit.Framework.Assert.AreEqual(1, "1.0 -".rVal());
				NUnit.Framework.Assert.AreEqual(1, "1.0 .".rVal());
			}

			/// <summary>
			/// iVal truncates at the point; "1.4" gives 1 without rounding.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void iVal()
			{
				NUnit.Framework.Assert.AreEqual(1, "1".iVal());
				NUnit.Framework.Assert.AreEqual(1, "1.0".iVal());
				NUnit.Framework.Assert.AreEqual(-1, "-1.0".iVal());
				NUnit.Framework.Assert.AreEqual(1, "1.0".iVal());
				NUnit.Framework.Assert.AreEqual(1, "1.2".iVal());
				NUnit.Framework.Assert.AreEqual(1, "1.3".iVal());
				NUnit.Framework.Assert.AreEqual(1, "1.4".iVal());
			}
			[NUnit.Framework.TestAttribute]
			public void iVal_1()
			{
				// Even fractions of .5 and above stay truncated: "1.9999999" gives 1 and "2.9"
				// gives 2.
				NUnit.Framework.Assert.AreEqual(1, "1.5".iVal());
				NUnit.Framework.Assert.AreEqual(1, "1.6".iVal());
				NUnit.Framework.Assert.AreEqual(1, "1.7".iVal());
				NUnit.Framework.Assert.AreEqual(1, "1.8".iVal());
				NUnit.Framework.Assert.AreEqual(1, "1.9".iVal());
				NUnit.Framework.Assert.AreEqual(1, "1.9999999".iVal());
				NUnit.Framework.Assert.AreEqual(2, "2.9".iVal());
			}

			/// <summary>
			/// Inputs are reduced into (-400, 400) before conversion: 400 and -400 give 0, 500
			/// gives π/2, and -300 keeps its sign and gives -1.5π.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void T_grrad()
			{
				double Result = 0.0;
				NUnit.Framework.Assert.AreEqual(Result, T_GrRad(0));
				Result = Math.PI / 2;
				NUnit.Framework.Assert.AreEqual(Result, T_GrRad(100));
				Result = 3.141592653589793d;
				NUnit.Framework.Assert.AreEqual(Result, T_GrRad(200));
				Result = 4.71238898038469d;
				NUnit.Framework.Assert.AreEqual(Result, T_GrRad(300));
				Result = 0.0;
				NUnit.Framework.Assert.AreEqual(Result, T_GrRad(400));
				Result = Math.PI / 2;
				NUnit.Framework.Assert.AreEqual(Result, T_GrRad(500));
				Result = 3.141592653589793d;
				NUnit.Framework.Assert.AreEqual(Result, T_GrRad(600));
				Result = 4.71238898038469d;
				NUnit.Framework.Assert.AreEqual(Result, T_GrRad(700));
				Result = -Math.PI / 2;
				NUnit.Framework.Assert.AreEqual(Result, T_GrRad(-100));
				Result = -3.141592653589793d;
				NUnit.Framework.Assert.AreEqual(Result, T_GrRad(-200));
				Result = -4.71238898038469d;
				NUnit.Framework.Assert.AreEqual(Result, T_GrRad(-300));
				Result = -0.0;
				NUnit.Framework.Assert.AreEqual(Result, T_GrRad(-400));
				Result = -Math.PI / 2;
				NUnit.Framework.Assert.AreEqual(Result, T_GrRad(-500));
			}

			/// <summary>
			/// 360 wraps to 0, -10 to 350 and 400 to 40.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void T_ADJRi3()
			{
				double Result = 0.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_ADJRi3(0));
				Result = 10.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_ADJRi3(10));
				Result = 350.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_ADJRi3(-10));
				Result = 0.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_ADJRi3(360));
				Result = 40.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_ADJRi3(400));
				Result = 40.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_ADJRi3(400));
			}

			/// <summary>
			/// 400 and -400 both wrap to 0, -90 becomes 310, and a value just above -400 becomes a
			/// tiny positive number.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void T_ADJRi()
			{
				double Result = 100.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_ADJRi(100));
				Result = 200.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_ADJRi(200));
				Result = 300.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_ADJRi(300));
				Result = 0.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_ADJRi(400));
				Result = 399.999999999d;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_ADJRi(399.999999999d));
				Result = 300.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_ADJRi(-100));
				Result = 310.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_ADJRi(-90));
				Result = 200.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_ADJRi(-200));
				Result = 100.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_ADJRi(-300));
				Result = 0.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_ADJRi(-400));
				Result = 300.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_ADJRi(-500));
				Result = 0.000000001d;
				NUnit.Framework.Assert.Less(FMMath.T_ADJRi(-399.999999999d), Result);
			}
			/// <summary>
			/// A full 2π becomes 400 and wraps to 0, while a value slightly below 2π stays just
			/// under 400.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void T_radgr()
			{
				double Result = 0.0;
				NUnit.Framework.Assert.AreEqual(Result, T_RadGr(0));
				Result = 100.0;
				NUnit.Framework.Assert.AreEqual(Result, T_RadGr(1.5707963267948966d));
				Result = 200.0;
				NUnit.Framework.Assert.AreEqual(Result, T_RadGr(3.141592653589793d));
				Result = 300.0;
				NUnit.Framework.Assert.AreEqual(Result, T_RadGr(4.71238898038469d));
				Result = 0.0;
				NUnit.Framework.Assert.AreEqual(Result, T_RadGr(6.283185307179586d));
				Result = 399.9999999999998d;
				NUnit.Framework.Assert.AreEqual(Result, T_RadGr(6.283185307179583d));
				Result = 300.0;
				NUnit.Framework.Assert.AreEqual(Result, T_RadGr(-1.5707963267948966d));
				Result = 200.0;
				NUnit.Framework.Assert.AreEqual(Result, T_RadGr(-3.141592653589793d));
			}
			/// <summary>
			/// 300 gives 100 - 300 = -200, which wraps to 200 and scales to 180.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void T_RiACAD()
			{
				double Result = 90.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_RiACAD(0));
				Result = 0.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_RiACAD(100));
				Result = 270.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_RiACAD(200));
				Result = 180.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_RiACAD(300));
				Result = 90.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_RiACAD(400));
			}
			/// <summary>
			/// (0, 201) gives a difference of 201, reduced to 1; (-90, 0) gives 310 vs 0, a
			/// difference of 310, reduced to 110.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void T_DiffRi()
			{
				double Result = 1.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_DiffRi(0, 1));
				Result = 1.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_DiffRi(1, 0));
				Result = 199.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_DiffRi(0, 199));
				Result = 1.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_DiffRi(0, 201));
				Result = 199.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_DiffRi(199, 0));
				Result = 1.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_DiffRi(201, 0));
				Result = 90.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_DiffRi(-90, 20));
				Result = 110.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_DiffRi(-90, 0));
			}
			/// <summary>
			/// 501 becomes 101 and -401 becomes -1; exactly ±400 becomes 0.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void T_To44()
			{
				double Result = 1.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_To44(1));
				Result = -1.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_To44(-1));
				Result = -1.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_To44(-401));
				Result = 1.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_To44(401));
				Result = 101.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_To44(501));
				Result = 0.0;
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_To44(400));
				NUnit.Framework.Assert.AreEqual(Result, FMMath.T_To44(-400));
			}

			/// <summary>
			/// 1.2335 at 3 decimals gives 1233.5, odd, so 1234 and 1.234; 514500 at -3 gives 514.5
			/// with an even integer part, so 514000.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void VM_RoundDecimal_ToEven()
			{
				decimal Expect = 1.2m;
				decimal Input = 1.234567m;
				NUnit.Framework.Assert.AreEqual(Expect, VM_Round(Input, 1, MidpointRounding.ToEven));
				Expect = 1.234M;
				Input = 1.2345M;
				NUnit.Framework.Assert.AreEqual(Expect, FMMath.VM_Round(Input, 3, MidpointRounding.ToEven));
				Expect = 1.234m;
				Input = 1.2335M;
				NUnit.Framework.Assert.AreEqual(Expect, FMMath.VM_Round(Input, 3, MidpointRounding.ToEven));
				Expect = 1.232m;
				Input = 1.2325M;
				NUnit.Framework.Assert.AreEqual(Expect, FMMath.VM_Round(Input, 3, MidpointRounding.ToEven));

				Input = 512123;
				NUnit.Framework.Assert.AreEqual(512120, FMMath.VM_Round(Input, -1, MidpointRounding.ToEven));
				Input = 512123;
				NUnit.Framework.Assert.AreEqual(512100, FMMath.VM_Round(Input, -2, MidpointRounding.ToEven));
				Input = 512123;
				NUnit.Framework.Assert.AreEqual(512000, FMMath.VM_Round(Input, -3, MidpointRounding.ToEven));
				Input = 513500;
				NUnit.Framework.Assert.AreEqual(513500, FMMath.VM_Round(Input, -1, MidpointRounding.ToEven));
				Input = 513500;
				NUnit.Framework.Assert.AreEqual(513500, FMMath.VM_Round(Input, -2, MidpointRounding.ToEven));
				Input = 513500;
				NUnit.Framework.Assert.AreEqual(514000, FMMath.VM_Round(Input, -3, MidpointRounding.ToEven));
				Input = 514500;
				NUnit.Framework.Assert.AreEqual(514000, FMMath.VM_Round(Input, -3, MidpointRounding.ToEven));
			}

			/// <summary>
			/// Away from zero, 1.2325 at 3 decimals gives 1.233 and 514500 at -3 gives 515000.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void VM_RoundDecimal_AwayFromZero()
			{
				decimal Expect = 1.2m;
				decimal Input = 1.234567m;
				NUnit.Framework.Assert.AreEqual(Expect, VM_Round(Input, 1, MidpointRounding.AwayFromZero));
				Expect = 1.235M;
				Input = 1.2345M;
				NUnit.Framework.Assert.AreEqual(Expect, FMMath.VM_Round(Input, 3, MidpointRounding.AwayFromZero));
				Expect = 1.234m;
				Input = 1.2335M;
				NUnit.Framework.Assert.AreEqual(Expect, FMMath.VM_Round(Input, 3, MidpointRounding.AwayFromZero));
				Expect = 1.233m;
				Input = 1.2325M;
				NUnit.Framework.Assert.AreEqual(Expect, FMMath.VM_Round(Input, 3, MidpointRounding.AwayFromZero));

				Input = 512123;
				NUnit.Framework.Assert.AreEqual(512120, FMMath.VM_Round(Input, -1, MidpointRounding.AwayFromZero));
				Input = 512123;
				NUnit.Framework.Assert.AreEqual(512100, FMMath.VM_Round(Input, -2, MidpointRounding.AwayFromZero));
				Input = 512123;
				NUnit.Framework.Assert.AreEqual(512000, FMMath.VM_Round(Input, -3, MidpointRounding.AwayFromZero));
				Input = 513500;
				NUnit.Framework.Assert.AreEqual(513500, FMMath.VM_Round(Input, -1, MidpointRounding.AwayFromZero));
				Input = 513500;
				NUnit.Framework.Assert.AreEqual(513500, FMMath.VM_Round(Input, -2, MidpointRounding.AwayFromZero));
				Input = 513500;
				NUnit.Framework.Assert.AreEqual(514000, FMMath.VM_Round(Input, -3, MidpointRounding.AwayFromZero));
				Input = 514500;
				NUnit.Framework.Assert.AreEqual(515000, FMMath.VM_Round(Input, -3, MidpointRounding.AwayFromZero));
			}
			/// <summary>
			/// -28 is the lowest accepted Decimals value and must not throw.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void VM_RoundDecimal_0_m28_0()
			{
				FMMath.VM_Round(0m, -28, MidpointRounding.ToEven);
			}
			[NUnit.Framework.TestAttribute]
			public void VM_RoundDecimal_0_28_0()
			{
				// 28 is the highest accepted value; 10^28 still fits in decimal.
				FMMath.VM_Round(0m, 28, MidpointRounding.ToEven);
			}
			/// <summary>
			/// One step beyond the accepted range must throw ArgumentOutOfRangeException.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void VM_RoundDecimal_OutOfRange1()
			{
				NUnit.Framework.Assert.Throws<ArgumentOutOfRangeException>(_VM_RoundDecimal_OutOfRange1);
			}
			private void _VM_RoundDecimal_OutOfRange1()
			{
				FMMath.VM_Round(0m, -29, MidpointRounding.ToEven);
			}
			[NUnit.Framework.TestAttribute]
			public void VM_RoundDecimal_OutOfRange2()
			{
				Assert.Throws<ArgumentOutOfRangeException>(_VM_RoundDecimal_OutOfRange2);
			}
			private void _VM_RoundDecimal_OutOfRange2()
			{
				FMMath.VM_Round(0m, 29, MidpointRounding.ToEven);
			}

			/// <summary>
			/// 1.2345 + 1e-8 survives the decimal conversion, is no longer a midpoint and rounds to
			/// 1.235; 1.2345 + 2e-15 loses the addition in the 15-digit conversion, stays an exact
			/// midpoint and rounds to the even 1.234.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void VM_GRnd()
			{
				double Expect = 1.2D;
				double Input = 1.234567;
				Assert.AreEqual(Expect, FMMath.VM_GRnd(Input, 1));
				Expect = 1.23D;
				Assert.AreEqual(Expect, FMMath.VM_GRnd(Input, 2));
				Expect = 1.235D;
				Assert.AreEqual(Expect, FMMath.VM_GRnd(Input, 3));
				Expect = 1.234D;
				Input = 1.2345D;
				Assert.AreEqual(Expect, FMMath.VM_GRnd(Input, 3));
				Expect = 1.235D;
				Input = 1.2345D + 0.00000001D;
				Assert.AreEqual(Expect, FMMath.VM_GRnd(Input, 3));
				Expect = 1.234D;
				Input = 1.2345D + 0.000000000000002D;
				Assert.AreEqual(Expect, FMMath.VM_GRnd(Input, 3));
				Expect = 1.234D;
				Input = 1.2335D;
				Assert.AreEqual(Expect, FMMath.VM_GRnd(Input, 3));
				Expect = 1.232D;
				Input = 1.2325D;
				Assert.AreEqual(Expect, FMMath.VM_GRnd(Input, 3));
				Expect = 1.235D;
				Input = 1.2345555D;
				Assert.AreEqual(Expect, FMMath.VM_GRnd(Input, 3));
				Expect = 1.234;
				Input = 1.23351d;
				Assert.AreEqual(Expect, FMMath.VM_GRnd(Input, 3));
				Assert.AreEqual(Expect, VM_Round(1.233501d, 3));
				Assert.AreEqual(Expect, Math.Round(1.2335, 3, MidpointRounding.ToEven));
				Assert.AreEqual(Expect, Math.Round(1.233501d, 3, MidpointRounding.ToEven));
				Expect = 1.2346D;
				Input = 1.234567D;
				Assert.AreEqual(Expect, FMMath.VM_GRnd(Input, 4));
				Expect = 1.2346D;
				Input = 1.234567D;
				Assert.AreEqual(Expect, FMMath.VM_GRnd(Input, 4));
				Expect = 1.23457D;
				Input = 1.234567D;
				Assert.AreEqual(Expect, FMMath.VM_GRnd(Input, 5));
				Expect = 1.234567D;
				Input = 1.234567D;
				Assert.AreEqual(Expect, FMMath.VM_GRnd(Input, 6));
			}

			/// <summary>
			/// Each quadrant is checked: (1, 1) gives 50, (1, -1) gives 350, (-1, 1) gives 150 and
			/// (-1, -1) gives 250, all with length √2; a zero vector gives 0 and 0.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void VM_RP()
			{
				double Richt = 0d;
				double S = 0d;
				FMMath.VM_RP(1d, 1d, ref Richt, ref S);
				Assert.AreEqual(50d, Richt);
				Assert.AreEqual(Math.Sqrt(2d), S);
				FMMath.VM_RP(1d, -1d, ref Richt, ref S);
				Assert.AreEqual(350d, Richt);
				Assert.AreEqual(Math.Sqrt(2d), S);
				FMMath.VM_RP(-1d, 1d, ref Richt, ref S);
				Assert.AreEqual(150d, Richt);
				Assert.AreEqual(Math.Sqrt(2d), S);
				FMMath.VM_RP(-1d, -1d, ref Richt, ref S);
				Assert.AreEqual(250d, Richt);
				Assert.AreEqual(Math.Sqrt(2d), S);
				FMMath.VM_RP(0d, 0d, ref Richt, ref S);
				Assert.AreEqual(0d, Richt);
				Assert.AreEqual(Math.Sqrt(0), S);
				FMMath.VM_RP(1d, 0d, ref Richt, ref S);
				Assert.AreEqual(0d, Richt);
				Assert.AreEqual(Math.Sqrt(1d), S);
				FMMath.VM_RP(0d, 1d, ref Richt, ref S);
				Assert.AreEqual(100d, Richt);
				Assert.AreEqual(Math.Sqrt(1), S);
			}

			[NUnit.Framework.TestAttribute]
			public void VM_DecimalPow_0_0__1()
			{
				// Exponent 0 is checked before any use of Value, so 0^0 gives 1.
				Expect(DecimalPow(0m, 0), Is.EqualTo(1));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_DecimalPow_0_1_0()
			{
				Expect(DecimalPow(0m, 1), Is.EqualTo(0));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_DecimalPow_10_1_10()
			{
				Expect(DecimalPow(10, 1), Is.EqualTo(10));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_DecimalPow_10_0_0()
			{
				Expect(DecimalPow(10, 0), Is.EqualTo(1));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_DecimalPow_10_2_100()
			{
				Expect(DecimalPow(10, 2), Is.EqualTo(100));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_DecimalPow_m10_1_10()
			{
				Expect(DecimalPow(-10, 1), Is.EqualTo(-10));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_DecimalPow_m10_0_0()
			{
				Expect(DecimalPow(-10, 0), Is.EqualTo(1));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_DecimalPow_m10_2_100()
			{
				Expect(DecimalPow(-10, 2), Is.EqualTo(100));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_DecimalPow_m10_3_100()
			{
				Expect(DecimalPow(-10, 3), Is.EqualTo(-1000));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_DecimalPow_0_m1_0()
			{
				// A zero base with a negative exponent must throw ArgumentOutOfRangeException.
				NUnit.Framework.Assert.Throws<ArgumentOutOfRangeException>(_VM_DecimalPow_0_m1_0);
			}
			private void _VM_DecimalPow_0_m1_0()
			{
				DecimalPow(0m, -1);
			}
			[NUnit.Framework.TestAttribute]
			public void VM_DecimalPow_10_m1_10()
			{
				Expect(DecimalPow(10, -1), Is.EqualTo(0.1m));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_DecimalPow_10_m2_01()
			{
				Expect(DecimalPow(10, -2), Is.EqualTo(0.01m));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_DecimalPow_10_m3_001()
			{
				Expect(DecimalPow(10, -3), Is.EqualTo(0.001m));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_DecimalPow_m10_m1_10()
			{
				// The sign follows the exponent's parity: (-10)^-1 gives -0.1 and (-10)^-2 gives
				// 0.01.
				Expect(DecimalPow(-10, -1), Is.EqualTo(-0.1m));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_DecimalPow_m10_m2_01()
			{
				Expect(DecimalPow(-10, -2), Is.EqualTo(0.01m));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_DecimalPow_m10_m3_001()
			{
				Expect(DecimalPow(-10, -3), Is.EqualTo(-0.001m));
			}

			/// <summary>
			/// These tests show the half-open range: 200 maps to -200, -200 stays, and -201 maps to
			/// 199.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void T_TO22_0_0()
			{
				Expect(T_TO22(0), Is.EqualTo(0));
			}
			[NUnit.Framework.TestAttribute]
			public void T_TO22_30_30()
			{
				Expect(T_TO22(30), Is.EqualTo(30));
			}
			[NUnit.Framework.TestAttribute]
			public void T_TO22_200_200()
			{
				Expect(T_TO22(200), Is.EqualTo(-200));
			}
			[NUnit.Framework.TestAttribute]
			public void T_TO22_201_m199()
			{
				Expect(T_TO22(201), Is.EqualTo(-199));
			}
			[NUnit.Framework.TestAttribute]
			public void T_TO22_m30_30()
			{
				Expect(T_TO22(-30), Is.EqualTo(-30));
			}
			[NUnit.Framework.TestAttribute]
			public void T_TO22_m200_200()
			{
				Expect(T_TO22(-200), Is.EqualTo(-200));
			}
			[NUnit.Framework.TestAttribute]
			public void T_TO22_m201_m199()
			{
				Expect(T_TO22(-201), Is.EqualTo(199));
			}
			[NUnit.Framework.TestAttribute]
			public void T_TO22_430_30()
			{
				Expect(T_TO22(430), Is.EqualTo(30));
			}
			/// <summary>
			/// 600 subtracts 400 once to 200, which is still not below 200 and is reduced again to
			/// -200.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void T_TO22_600_200()
			{
				Expect(T_TO22(600), Is.EqualTo(-200));
			}
			[NUnit.Framework.TestAttribute]
			public void T_TO22_601_m199()
			{
				Expect(T_TO22(601), Is.EqualTo(-199));
			}
			[NUnit.Framework.TestAttribute]
			public void T_TO22_m430_30()
			{
				Expect(T_TO22(-430), Is.EqualTo(-30));
			}
			[NUnit.Framework.TestAttribute]
			public void T_TO22_m600_200()
			{
				Expect(T_TO22(-600), Is.EqualTo(-200));
			}
			[NUnit.Framework.TestAttribute]
			public void T_TO22_m601_m199()
			{
				// mathematisch q.e.d.
				Expect(T_TO22(-601), Is.EqualTo(199));
			}
			[NUnit.Framework.TestAttribute]
			public void T_TO22_400_0()
			{
				Expect(T_TO22(400), Is.EqualTo(0));
			}
			[NUnit.Framework.TestAttribute]
			public void T_TO22_401_m1()
			{
				// 401 minus 400 gives 1.
				Expect(T_TO22(401), Is.EqualTo(1));
			}
			[NUnit.Framework.TestAttribute]
			public void T_TO22_m400_0()
			{
				Expect(T_TO22(-400), Is.EqualTo(0));
			}
			[NUnit.Framework.TestAttribute]
			public void T_TO22_m401_m199()
			{
				// mathematisch q.e.d.
				Expect(T_TO22(-401), Is.EqualTo(-1));
			}

			/// <summary>
			/// The short overloads use ToEven; -1.5 becomes 1.5, then 2 because 1 is odd, and the
			/// sign makes it -2.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void VM_Round_0_0()
			{
				Expect(VM_Round(0, 0), Is.EqualTo(0));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_Round_m1_0()
			{
				Expect(VM_Round(-1, 0), Is.EqualTo(-1));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_Round_15_2()
			{
				Expect(VM_Round(1.5, 0), Is.EqualTo(2));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_Round_m15_m2()
			{
				Expect(VM_Round(-1.5, 0), Is.EqualTo(-2));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_Round_0()
			{
				Expect(VM_Round(0), Is.EqualTo(0));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_Round_m1()
			{
				Expect(VM_Round(-1), Is.EqualTo(-1));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_Round_15()
			{
				Expect(VM_Round(1.5), Is.EqualTo(2));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_Round_m15()
			{
				Expect(VM_Round(-1.5), Is.EqualTo(-2));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_Round_0_ToEven()
			{
				Expect(VM_Round(0, MidpointRounding.ToEven), Is.EqualTo(0.0));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_Round_m1_ToEven()
			{
				Expect(VM_Round(-1, MidpointRounding.ToEven), Is.EqualTo(-1.0));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_Round_15_ToEven()
			{
				Expect(VM_Round(1.5, MidpointRounding.ToEven), Is.EqualTo(2.0));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_Round_m15_ToEven()
			{
				Expect(VM_Round(-1.5, MidpointRounding.ToEven), Is.EqualTo(-2.0));
			}
			/// <summary>
			/// 309 exceeds the upper limit of 308 checked in VM_Round_ForStr.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void VM_Round_ForStr_OutOfRange()
			{
				NUnit.Framework.Assert.Throws<ArgumentOutOfRangeException>(_VM_Round_ForStr_OutOfRange);
			}
			private void _VM_Round_ForStr_OutOfRange()
			{
				VM_Round_ForStr(0, 309);
			}
			[NUnit.Framework.TestAttribute]
			public void VM_Round_ForStr_OutOfRange2()
			{
				NUnit.Framework.Assert.Throws<ArgumentOutOfRangeException>(_VM_Round_ForStr_OutOfRange2);
			}
			private void _VM_Round_ForStr_OutOfRange2()
			{
				VM_Round_ForStr(0, -324);
			}
			[NUnit.Framework.TestAttribute]
			public void VM_Round_ForStr_0_0()
			{
				Expect(VM_Round_ForStr(0, 0), Is.EqualTo(0));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_Round_ForStr_m1_0()
			{
				Expect(VM_Round_ForStr(-1, 0), Is.EqualTo(-1));
			}
			/// <summary>
			/// -0.01 rounds to 0, so the negative-zero substitute -double.Epsilon is expected.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void VM_Round_ForStr_m1_m0()
			{
				Expect(VM_Round_ForStr(-0.01, 0), Is.EqualTo(-double.Epsilon));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_Round_ForStr_15_0()
			{
				Expect(VM_Round_ForStr(1.5, 0), Is.EqualTo(2));
			}
			[NUnit.Framework.TestAttribute]
			public void VM_Round_ForStr_m15_0()
			{
				Expect(VM_Round_ForStr(-1.5, 0), Is.EqualTo(-2));
			}

			/// <summary>
			/// 1.2345 + 2e-15 converts to the decimal 1.2345, an exact midpoint, and away from zero
			/// gives 1.235.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void VM_Rnd_AwayFromZero()
			{
				double Expect = 1.2;
				double Input = 1.234567;
				Assert.AreEqual(Expect, VM_Rnd(Input, 1));
				Expect = 1.235;
				Input = 1.2345D + 0.000000000000002D;
				Assert.AreEqual(Expect, VM_Rnd(Input, 3));
				Expect = 1.234;
				Input = 1.2335;
				Assert.AreEqual(Expect, VM_Rnd(Input, 3));
				Expect = 1.233;
				Input = 1.2325;
				Assert.AreEqual(Expect, VM_Rnd(Input, 3));

				Input = 512123;
				Assert.AreEqual(512120, VM_Rnd(Input, -1));
				Input = 512123;
				Assert.AreEqual(512100, VM_Rnd(Input, -2));
				Input = 512123;
				Assert.AreEqual(512000, VM_Rnd(Input, -3));
				Input = 513500;
				Assert.AreEqual(513500, VM_Rnd(Input, -1));
				Input = 513500;
				Assert.AreEqual(513500, VM_Rnd(Input, -2));
				Input = 513500;
				Assert.AreEqual(514000, VM_Rnd(Input, -3));
				Input = 514500;
				Assert.AreEqual(515000, VM_Rnd(Input, -3));
			}

			/// <summary>
			/// Precision -1 and 13 lie outside the range checked by EqualsPrecision and must throw.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void DoubleExt_Equal_m1()
			{
				Assert.Throws<ArgumentOutOfRangeException>(_DoubleExt_Equal_m1);
			}
			private void _DoubleExt_Equal_m1()
			{
				double Right = 0.01;
				double Left = 0.0;
				Left.EqualsPrecision(Right, -1);
			}
			[NUnit.Framework.TestAttribute]
			public void DoubleExt_Equal_13()
			{
				Assert.Throws<ArgumentOutOfRangeException>(_DoubleExt_Equal_13);
			}
			private void _DoubleExt_Equal_13()
			{
				double Right = 0.01;
				double Left = 0.0;
				Left.EqualsPrecision(Right, 13);
			}
			/// <summary>
			/// The comparison is symmetric in Left and Right. Differences smaller than the
			/// tolerance give true, as 0.015 vs 0.01 at precision 2 (0.005 &lt; 0.01); a difference
			/// of one full tolerance step, such as 0.009999 vs 0.01 at precision 6, is expected to
			/// give false.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void DoubleExt_Equal()
			{
				double Right = 0.01;
				double Left = 0.0;
				Expect(Left.EqualsPrecision(Right, 0), Is.True);
				Expect(Left.EqualsPrecision(Right, 1), Is.True);
				Expect(Left.EqualsPrecision(Right, 2), Is.False);
				Left = 0.013;
				Expect(Left.EqualsPrecision(Right, 2), Is.True);
				Left = 0.014;
				Expect(Left.EqualsPrecision(Right, 2), Is.True);
				Left = 0.015;
				Expect(Left.EqualsPrecision(Right, 2), Is.True);
				Left = 0.009;
				Expect(Left.EqualsPrecision(Right, 3), Is.False);
				Left = 0.00999;
				Expect(Left.EqualsPrecision(Right, 3), Is.True);
				Left = 0.01001;
				Expect(Left.EqualsPrecision(Right, 3), Is.True);
				Left = 0.00999;
				Expect(Left.EqualsPrecision(Right, 4), Is.True);
				Left = 0.01001;
				Expect(Left.EqualsPrecision(Right, 4), Is.True);
				Left = 0.00990;
				Expect(Left.EqualsPrecision(Right, 4), Is.True);
				Left = 0.01010;
				Expect(Left.EqualsPrecision(Right, 4), Is.True);
				Left = 0.00999;
				Expect(Left.EqualsPrecision(Right, 5), Is.True);
				Left = 0.01001;
				Expect(Left.EqualsPrecision(Right, 5), Is.True);
				Left = 0.009999;
				Expect(Left.EqualsPrecision(Right, 6), Is.False);
				Left = 0.010001;
				Expect(Left.EqualsPrecision(Right, 6), Is.True);
				Left = 0.0099999;
				Expect(Left.EqualsPrecision(Right, 6), Is.True);
				Left = 0.0100001;
				Expect(Left.EqualsPrecision(Right, 6), Is.True);

				Left = 0.01;
				Right = 0.0;
				Expect(Left.EqualsPrecision(Right, 0), Is.True);
				Expect(Left.EqualsPrecision(Right, 1), Is.True);
				Expect(Left.EqualsPrecision(Right, 2), Is.False);
				Right = 0.013;
				Expect(Left.EqualsPrecision(Right, 2), Is.True);
				Right = 0.014;
				Expect(Left.EqualsPrecision(Right, 2), Is.True);
				Right = 0.015;
				Expect(Left.EqualsPrecision(Right, 2), Is.True);
				Right = 0.009;
				Expect(Left.EqualsPrecision(Right, 3), Is.False);
				Right = 0.00999;
				Expect(Left.EqualsPrecision(Right, 3), Is.True);
				Right = 0.01001;
				Expect(Left.EqualsPrecision(Right, 3), Is.True);
				Right = 0.00999;
				Expect(Left.EqualsPrecision(Right, 4), Is.True);
				Right = 0.01001;
				Expect(Left.EqualsPrecision(Right, 4), Is.True);
				Right = 0.00990;
				Expect(Left.EqualsPrecision(Right, 4), Is.True);
				Right = 0.01010;
				Expect(Left.EqualsPrecision(Right, 4), Is.True);
				Right = 0.00999;
				Expect(Left.EqualsPrecision(Right, 5), Is.True);
				Right = 0.01001;
				Expect(Left.EqualsPrecision(Right, 5), Is.True);
				Right = 0.009999;
				Expect(Left.EqualsPrecision(Right, 6), Is.False);
				Right = 0.010001;
				Expect(Left.EqualsPrecision(Right, 6), Is.True);
				Right = 0.0099999;
				Expect(Left.EqualsPrecision(Right, 6), Is.True);
				Right = 0.0100001;
				Expect(Left.EqualsPrecision(Right, 6), Is.True);
			}
			[NUnit.Framework.TestAttribute]
			public void GsMod_OK()
			{
				// GSMOD 0 - 0 - 2 - 0 - 10 - 0 - 0 - 5
				// Ederg -> 1,1111111111111112 : 4,444444444444445

				double x = 0;
				double y = 0;
				double z = 0;

				FM_GSMOD_MELD Meld = VM_GSMOD(0, 10, 2, 0, 10, 0, 0, 5, ref x, ref y, ref z);
				Expect(x, Is.EqualTo(1.1111111111111112d));
				Expect(y, Is.EqualTo(4.444444444444445d));
				Expect((int)Meld & (int)FM_GSMOD_MELD.OK, Is.EqualTo((int)FM_GSMOD_MELD.OK), "0");
				Expect((int)Meld & (int)FM_GSMOD_MELD.PARALLEL, Is.EqualTo(0), "1");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(0), "ExtendFirst");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(0), "ExtendSecond");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo((int)FM_GSMOD_MELD.ExtendNone), "ExtendNone");
				Expect((int)Meld & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
				Expect((int)Meld & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
			}
			[NUnit.Framework.TestAttribute]
			public void GsMod_ExtendFirst()
			{
				// GSMOD 0 - 0 - 2 - 8 - 8 - 0 - 0 - 20
				// Ederg -> <1 : <1

				double x = 0;
				double y = 0;
				double z = 0;

				var Meld = VM_GSMOD(0, 0, 2, 8, 8, 0, 0, 20, ref x, ref y, ref z);
				Expect(Meld & FM_GSMOD_MELD.OK, Is.EqualTo(FM_GSMOD_MELD.OK), Meld.ToString());
				Expect(Meld & FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(FM_GSMOD_MELD.ExtendFirst));
				Expect((int)Meld & (int)FM_GSMOD_MELD.PARALLEL, Is.EqualTo(0), "1");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(0), "ExtendSecond");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
				Expect((int)Meld & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
				Expect((int)Meld & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
			}
			/// <summary>
			/// A line at constant Rechts 43 running down from Hoch 13 to 6 meets the horizontal
			/// line at Hoch 4 with T1 = 99/77 ≈ 1.29 and T2 = 42/77 ≈ 0.55, at (43, 4).
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void GsMod_ExtendFirst_Ortho()
			{
				// GSMOD 43 - 13 - 43 - 6 - 37 - 4 - 48 - 4
				// Ederg -> 43 : 4
				double x = 0;
				double y = 0;
				double z = 0;

				var Meld = VM_GSMOD(43, 13, 43, 6, 37, 4, 48, 4, ref x, ref y, ref z);
				Expect(x, Is.EqualTo(43));
				Expect(y, Is.EqualTo(4));
				Expect(Meld & FM_GSMOD_MELD.OK, Is.EqualTo(FM_GSMOD_MELD.OK), Meld.ToString());
				Expect(Meld & FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(FM_GSMOD_MELD.ExtendFirst), Meld.ToString());
				Expect((int)Meld & (int)FM_GSMOD_MELD.PARALLEL, Is.EqualTo(0), "1");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(0), "ExtendSecond");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
				Expect((int)Meld & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
				Expect((int)Meld & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
			}
			[NUnit.Framework.TestAttribute]
			public void GsMod_ExtendSecond()
			{
				// GSMOD 13 - 0 - 22 - 12 - 20 - 7 - 24 - 1
				// Ederg -> >1 : <1

				double x = 0;
				double y = 0;
				double z = 0;

				var Meld = VM_GSMOD(13, 0, 22, 12, 20, 7, 24, 1, ref x, ref y, ref z);
				Expect(Meld & FM_GSMOD_MELD.OK, Is.EqualTo(FM_GSMOD_MELD.OK), "1");
				Expect(Meld & FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(FM_GSMOD_MELD.ExtendSecond), "ExtendSecond");
				Expect((int)Meld & (int)FM_GSMOD_MELD.PARALLEL, Is.EqualTo(0), "1");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(0), "ExtendFirst");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
				Expect((int)Meld & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
				Expect((int)Meld & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
			}
			/// <summary>
			/// T1 = 1/3 and T2 = 78/66 ≈ 1.18; the Hoch result 6 - 6·(1/3) is rounded in the test
			/// because the floating product may not be exactly 4.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void GsMod_ExtendSecond_Ortho()
			{
				// GSMOD 50 - 6 - 50 - 0 - 37 - 4 - 48 - 4
				// Ederg -> 50 : 4d

				double x = 0;
				double y = 0;
				double z = 0;

				var Meld = VM_GSMOD(50, 6, 50, 0, 37, 4, 48, 4, ref x, ref y, ref z);
				Expect(x, Is.EqualTo(50));
				Expect(VM_Rnd(y, 0), Is.EqualTo(4d));
				Expect(Meld & FM_GSMOD_MELD.OK, Is.EqualTo(FM_GSMOD_MELD.OK), "1");
				Expect(Meld & FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(FM_GSMOD_MELD.ExtendSecond), "ExtendSecond");
				Expect((int)Meld & (int)FM_GSMOD_MELD.PARALLEL, Is.EqualTo(0), "1");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(0), "ExtendFirst");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
				Expect((int)Meld & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
				Expect((int)Meld & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
			}
			/// <summary>
			/// Ne = -98 gives T1 = 131/98 ≈ 1.34 and T2 = -18/98 ≈ -0.18, both outside [0, 1], so
			/// ExtendFirst, ExtendSecond and ExtendBoth are all expected.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void GsMod_ExtendBoth()
			{
				// GSMOD 20 - 7 - 24 - 1 - 27 - 1 - 36 - 12
				// Ederg -> >1 : <1

				double x = 0;
				double y = 0;
				double z = 0;

				var Meld = VM_GSMOD(20, 7, 24, 1, 27, 1, 36, 12, ref x, ref y, ref z);
				Expect(Meld & FM_GSMOD_MELD.OK, Is.EqualTo(FM_GSMOD_MELD.OK), "0");
				Expect(Meld & FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(FM_GSMOD_MELD.ExtendFirst), "1");
				Expect(Meld & FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(FM_GSMOD_MELD.ExtendSecond), "ExtendSecond");
				Expect(Meld & FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(FM_GSMOD_MELD.ExtendBoth), "ExtendBoth");
				Expect((int)Meld & (int)FM_GSMOD_MELD.PARALLEL, Is.EqualTo(0), "1");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
				Expect((int)Meld & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
				Expect((int)Meld & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
			}
			/// <summary>
			/// T1 = -1/3 and T2 = 42/33 ≈ 1.27 put the crossing outside both segments; Hoch is 3 -
			/// 3·(-1/3) = 4.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void GsMod_ExtendBoth_Ortho()
			{
				// GSMOD 51 - 3 - 51 - 0 - 37 - 4 - 48 - 4
				// Ederg -> >1 : <1

				double x = 0;
				double y = 0;
				double z = 0;

				var Meld = VM_GSMOD(51, 3, 51, 0, 37, 4, 48, 4, ref x, ref y, ref z);
				Expect(x, Is.EqualTo(51));
				Expect(VM_Rnd(y, 0), Is.EqualTo(4d));
				Expect(Meld & FM_GSMOD_MELD.OK, Is.EqualTo(FM_GSMOD_MELD.OK), "0");
				Expect(Meld & FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(FM_GSMOD_MELD.ExtendFirst), "1");
				Expect(Meld & FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(FM_GSMOD_MELD.ExtendSecond), "ExtendSecond");
				Expect(Meld & FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(FM_GSMOD_MELD.ExtendBoth), "ExtendBoth");
				Expect((int)Meld & (int)FM_GSMOD_MELD.PARALLEL, Is.EqualTo(0), "1");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
				Expect((int)Meld & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
				Expect((int)Meld & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
			}
			/// <summary>
			/// Both lines run at constant Rechts, so Ne is 0 and, since the points differ, only
			/// PARALLEL is returned.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void GsMod_Parallel()
			{
				// GSMOD 0 - 1 - 0 - 10 - 2 - 0 - 2 - 10
				// Ederg -> Parallel
				double x = 0;
				double y = 0;
				double z = 0;

				var Meld = VM_GSMOD(0, 1, 0, 10, 2, 0, 2, 10, ref x, ref y, ref z);
				Expect(Meld, Is.EqualTo(FM_GSMOD_MELD.PARALLEL));
				Expect((int)Meld & (int)FM_GSMOD_MELD.OK, Is.EqualTo(0), "0");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(0), "ExtendFirst");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(0), "ExtendSecond");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
				Expect((int)Meld & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
				Expect((int)Meld & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
			}
			/// <summary>
			/// Equal direction vectors (5, 5) give Ne = 25 - 25 = 0.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void GsMod_ParallelDiag()
			{
				// GSMOD 0 - 0 - 5 - 5 - 2 - 0 - 7 - 5
				// Ederg -> Parallel
				double x = 0;
				double y = 0;
				double z = 0;

				var Meld = VM_GSMOD(0, 0, 5, 5, 2, 0, 7, 5, ref x, ref y, ref z);
				Expect(Meld, Is.EqualTo(FM_GSMOD_MELD.PARALLEL));
				Expect((int)Meld & (int)FM_GSMOD_MELD.OK, Is.EqualTo(0), "0");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(0), "ExtendFirst");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(0), "ExtendSecond");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
				Expect((int)Meld & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
				Expect((int)Meld & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
			}
			/// <summary>
			/// Overlapping collinear segments are not identical, so they are reported only as
			/// PARALLEL.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void GsMod_Colinear()
			{
				// GSMOD 0 - 0 - 5 - 5 - 2 - 2 - 7 - 7
				// Ederg -> Parallel
				double x = 0;
				double y = 0;
				double z = 0;

				var Meld = VM_GSMOD(0, 0, 5, 5, 2, 2, 7, 7, ref x, ref y, ref z);
				Expect(Meld, Is.EqualTo(FM_GSMOD_MELD.PARALLEL));
				Expect((int)Meld & (int)FM_GSMOD_MELD.OK, Is.EqualTo(0), "0");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(0), "ExtendFirst");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(0), "ExtendSecond");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
				Expect((int)Meld & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
				Expect((int)Meld & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
			}
			[NUnit.Framework.TestAttribute]
			public void GsMod_ColinearNoOverlap()
			{
				// GSMOD 0 - 0 - 5 - 5 - 7 - 7 - 10 - 10
				// Ederg -> Parallel
				double x = 0;
				double y = 0;
				double z = 0;

				var Meld = VM_GSMOD(0, 0, 5, 5, 7, 7, 10, 10, ref x, ref y, ref z);
				Expect(Meld, Is.EqualTo(FM_GSMOD_MELD.PARALLEL));
				Expect((int)Meld & (int)FM_GSMOD_MELD.OK, Is.EqualTo(0), "0");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(0), "ExtendFirst");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(0), "ExtendSecond");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
				Expect((int)Meld & (int)FM_GSMOD_MELD.Identical, Is.EqualTo(0), "5");
				Expect((int)Meld & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
			}
			/// <summary>
			/// Exactly equal endpoints give PARALLEL and Identical without OK.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void GsMod_Identical()
			{
				// GSMOD 0 - 0 - 5 - 5 - 0 - 0 - 5 - 5
				// Ederg -> Identical
				double x = 0;
				double y = 0;
				double z = 0;

				var Meld = VM_GSMOD(0, 0, 5, 5, 0, 0, 5, 5, ref x, ref y, ref z);
				Expect(Meld & FM_GSMOD_MELD.Identical, Is.EqualTo(FM_GSMOD_MELD.Identical));
				Expect(Meld & FM_GSMOD_MELD.PARALLEL, Is.EqualTo(FM_GSMOD_MELD.PARALLEL));
				Expect((int)Meld & (int)FM_GSMOD_MELD.OK, Is.EqualTo(0), "0");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(0), "ExtendFirst");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(0), "ExtendSecond");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
				Expect((int)Meld & (int)FM_GSMOD_MELD.InversIdentical, Is.EqualTo(0), "6");
			}
			/// <summary>
			/// The same segment in reverse order fails the direct equality check but matches the
			/// reversed one, giving PARALLEL, Identical and InversIdentical.
			/// </summary>
			[NUnit.Framework.TestAttribute]
			public void GsMod_InversIdentical()
			{
				// GSMOD 0 - 0 - 5 - 5 - 5 - 5 - 0 - 0
				// Ederg -> Identical
				double x = 0;
				double y = 0;
				double z = 0;

				var Meld = VM_GSMOD(0, 0, 5, 5, 5, 5, 0, 0, ref x, ref y, ref z);
				Expect(Meld & FM_GSMOD_MELD.Identical, Is.EqualTo(FM_GSMOD_MELD.Identical));
				Expect(Meld & FM_GSMOD_MELD.InversIdentical, Is.EqualTo(FM_GSMOD_MELD.InversIdentical));
				Expect(Meld & FM_GSMOD_MELD.PARALLEL, Is.EqualTo(FM_GSMOD_MELD.PARALLEL));
				Expect((int)Meld & (int)FM_GSMOD_MELD.OK, Is.EqualTo(0), "0");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendFirst, Is.EqualTo(0), "ExtendFirst");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendSecond, Is.EqualTo(0), "ExtendSecond");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendBoth, Is.EqualTo(0), "ExtendBoth");
				Expect((int)Meld & (int)FM_GSMOD_MELD.ExtendNone, Is.EqualTo(0), "ExtendNone");
			}
		}
	}
}
