/*
 * Rounds prices using up to five range rules, each able to snap to a multiple and/or force
 * trailing digits, and stores the setup as XML. Calculate walks the rules in array order and uses
 * the first one that covers the price and does something. Prices below RangeFrom, prices above
 * every rule, or any price while disabled are just rounded to DecimalPlaces. Decode and Encode
 * convert through rrPriceRoundingXml with ObjectEncoder. One rounding method (nearest, up or down)
 * applies to every rule.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace DRADETO.Welvodor.Common
{
	public enum rrPriceRoundingMethod
	{
		Nearest,
		Up,
		Down
	}

	/// <summary>
	/// Price rounding class.
	/// </summary>
	/// <remarks>
	/// Max 5 rules.
	/// Rules must be ordered ascending in range.
	/// </remarks>
	public class rrPriceRounding
	{
		/// <summary>
		/// The array always has this length, so Count is always 5 and Decode ignores XML rules
		/// beyond the fifth.
		/// </summary>
		private const int MAX_RULES = 5;

		private bool _enabled;
		private int _decplaces;
		private decimal _rangefrom;
		private rrPriceRoundingMethod _method;
		private rrPriceRoundingRule[] _rules;

		public rrPriceRounding(int decplaces)
		{
			_enabled = false;
			// Negative place counts become 0, matching the DecimalPlaces setter, which ignores
			// negatives.
			_decplaces = decplaces >= 0 ? decplaces : 0;
			_rangefrom = 0m;
			_method = rrPriceRoundingMethod.Nearest;
			// Every slot starts as an empty rule (RangeTo 0), and Decode only replaces slots with
			// non-null rules, so slots are never null.
			_rules = new rrPriceRoundingRule[MAX_RULES];
			for (int i = 0; i < _rules.Length; i++)
			{
				_rules[i] = new rrPriceRoundingRule();
			}
		}

		public rrPriceRounding(int decplaces, string text)
			: this(decplaces)
		{
			Decode(text);
		}

		public bool Enabled
		{
			get { return _enabled; }
			set { _enabled = value; }
		}

		public rrPriceRoundingMethod Method
		{
			get { return _method; }
			set { _method = value; }
		}

		public int DecimalPlaces
		{
			get { return _decplaces; }
			set
			{
				if (value >= 0)
				{
					_decplaces = value;
				}
			}
		}

		public decimal RangeFrom
		{
			get { return _rangefrom; }
			set
			{
				if (value >= 0m)
				{
					_rangefrom = value;
				}
			}
		}

		/// <summary>
		/// True when any slot asks for a multiple or an end price, even a slot with RangeTo 0 that
		/// Calculate would skip.
		/// </summary>
		public bool Valid
		{
			get
			{
				for (int i = 0; i < _rules.Length; i++)
				{
					if (_rules[i].DoMultiple || _rules[i].DoEndPrice)
					{
						return true;
					}
				}
				return false;
			}
		}

		public int Count
		{
			get { return _rules.Length; }
		}

		/// <summary>
		/// Returns the live rule object, so callers edit rules in place; an out-of-range index
		/// gives null rather than throwing.
		/// </summary>
		public rrPriceRoundingRule this[int index]
		{
			get
			{
				if (index >= 0 && index < _rules.Length)
				{
					return _rules[index];
				}
				return null;
			}
		}

		/// <summary>
		/// Null, empty or unparsable text leaves the current settings untouched; parsed XML
		/// overwrites only as many slots as it supplies and keeps the rest.
		/// </summary>
		public void Decode(string text)
		{
			if (!string.IsNullOrEmpty(text))
			{
				rrPriceRoundingXml item = (rrPriceRoundingXml)ObjectEncoder.TryParse(text, typeof(rrPriceRoundingXml), null);
				if (item != null && item.Rules != null)
				{
					// Enabled is not stored in the XML, so a successful decode always switches
					// rounding on.
					_enabled = true;
					_method = item.Method;
					_rangefrom = item.RangeFrom;
					for (int i = 0; i < _rules.Length && i < item.Rules.Count; i++)
					{
						if (item.Rules[i] != null)
						{
							_rules[i] = item.Rules[i];
						}
					}
				}
			}
		}

		/// <summary>
		/// Writes only rules that form a rising chain; with RangeFrom 0 and rules ending at 10, 5
		/// and 20, it keeps 10 and 20, because 5 is below 10.01.
		/// </summary>
		public string Encode()
		{
			if (Valid)
			{
				rrPriceRoundingXml item = new rrPriceRoundingXml();
				item.Method = _method;
				item.RangeFrom = _rangefrom;
				decimal from = _rangefrom;
				for (int i = 0; i < _rules.Length; i++)
				{
					rrPriceRoundingRule rule = _rules[i];
					if (rule.RangeTo != 0.0m && rule.RangeTo >= from)
					{
						item.Rules.Add(rule);
						from = rule.RangeTo + 0.01m;
					}
				}
				return ObjectEncoder.ToString(item);
			}
			// Returns null, not empty XML, when no rule would do anything.
			return null;
		}

		public decimal Calculate(decimal val)
		{
			if (!Enabled)
			{
				return Math.Round(val, _decplaces);
			}
			decimal from = _rangefrom;
			// Is val in rounding range?
			if (val < from)
			{
				return Math.Round(val, _decplaces);
			}
			// Calc base on rule ranges
			rrPriceRoundingRule rule;
			for (int i = 0; i < _rules.Length; i++)
			{
				rule = _rules[i];
				// Skips empty slots and rules that do not rise past the previous one; the lower
				// bound 'from' is not compared with val, only RangeTo is.
				if (rule.RangeTo != 0.0m && rule.RangeTo >= from)
				{
					if (val <= rule.RangeTo)
					{
						// A covering rule that does nothing does not stop the search, so the price
						// falls through to the next higher rule.
						if (rule.DoMultiple || rule.DoEndPrice)
						{
							return CalculateRule(val, rule);
						}
					}
					from = rule.RangeTo + 0.01m;
				}
			}
			return Math.Round(val, _decplaces);
		}

		/// <summary>
		/// Works in units of the last decimal place. Example, 2 places, Nearest, MultipleOf 5, val
		/// 12.37: factor 100, 12.37 × 20 = 247.4, rounded to 247, × 0.05 = 12.35. An end price then
		/// follows: EndPriceWith 0.99 gives factor 1, 12.35 rounds to 12, plus 0.99 = 12.99;
		/// EndPriceWith 9 gives factor 10, 1.235 rounds to 1, 10 + 9 = 19.
		/// </summary>
		private decimal CalculateRule(decimal val, rrPriceRoundingRule rule)
		{
			decimal v = val;
			// Is multiple of selected?
			if (rule.DoMultiple && rule.MultipleOf != 0.0m)
			{
				decimal factor = (decimal)Math.Pow(10.0, _decplaces);
				v *= factor / rule.MultipleOf;
				switch (_method)
				{
					case rrPriceRoundingMethod.Down:
						v = Math.Floor(v);
						break;
					case rrPriceRoundingMethod.Up:
						v = Math.Ceiling(v);
						break;
					default:
						// Math.Round on a decimal without a mode rounds halves to even, so 246.5
						// becomes 246.
						v = Math.Round(v);
						break;
				}
				//  Return to dec places needed
				v *= rule.MultipleOf / factor;
			}
			// End with selected?
			if (rule.DoEndPrice)
			{
				// Convert to select trailing digits and dec places
				decimal v1 = rule.EndPriceWith;
				decimal factor = 1.0m;
				// Finds the smallest power of ten at least as large as EndPriceWith; values of 1
				// or less keep factor 1.
				while (v1 > 1.0m)
				{
					v1 /= 10.0m;
					factor *= 10.0m;
				}
				v /= factor;
				// Round up/down
				switch (_method)
				{
					case rrPriceRoundingMethod.Down:
						v = Math.Floor(v);
						break;
					case rrPriceRoundingMethod.Up:
						v = Math.Ceiling(v);
						break;
					default:
						v = Math.Round(v);
						break;
				}
				// Return and add selected
				v = (v * factor) + rule.EndPriceWith;
			}
			return Math.Round(v, _decplaces);
		}
	}

	/// <summary>
	/// XML shape with root element PriceRounding, holding RangeFrom, Method and a Rules list of
	/// Rule elements; Rules is get-only, so XmlSerializer adds items to the existing list.
	/// </summary>
	[XmlRoot("PriceRounding")]
	public class rrPriceRoundingXml
	{
		public decimal RangeFrom;
		public rrPriceRoundingMethod Method;

		[XmlArray("Rules")]
		[XmlArrayItem("Rule", typeof(rrPriceRoundingRule))]
		public List<rrPriceRoundingRule> Rules
		{
			get { return _rules; }
		}
		private List<rrPriceRoundingRule> _rules = new List<rrPriceRoundingRule>();

		public rrPriceRoundingXml()
		{ }
	}

	/// <summary>
	/// One range rule: RangeTo 0 marks an unused slot, MultipleOf counts units of the last decimal
	/// place, and EndPriceWith is added after rounding.
	/// </summary>
	public class rrPriceRoundingRule
	{
		public decimal RangeTo;
		public bool DoMultiple;
		public decimal MultipleOf;
		public bool DoEndPrice;
		public decimal EndPriceWith;

		public rrPriceRoundingRule()
		{ }
	}
}
