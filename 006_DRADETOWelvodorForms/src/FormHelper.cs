/*
 * Supports Infragistics editors in forms. Pressing Escape in an editable editor reloads its bound
 * Value or Text from the data source. On entry, a numeric editor selects its typed part. The
 * remaining members build mask strings for numeric, currency and percent editors, and .NET format
 * strings for display. The mask builders turn a negative decimal count into 0 and turn a digit
 * count below 1 into 9, so every mask they return is well formed.
 */
namespace DRADETO.Welvodor.Forms
{
    using System;
    using System.Text;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;

    public static class FormHelper
    {
        public static char PROMPT_CHAR = ' ';
        public const string EDIT_BUTTON = "...";

        /// <summary>
        /// Discards what the user has typed by re-reading bindings from the data source. A text
        /// editor or combo is matched on the active control's parent, while a masked editor is
        /// matched on the active control itself. The first match wins, and then the method returns.
        /// </summary>
        public static void HandleEscapeKey(ContainerControl f, KeyEventArgs e)
        {
            UltraWinEditorMaskedControlBase base3;
            if (e.KeyCode != Keys.Escape)
            {
                return;
            }
            // With no form or no active control, e.Handled stays false and Escape passes on
            // unchanged.
            if ((f == null) || (f.ActiveControl == null))
            {
                return;
            }
            // The catch below swallows any failure from the casts or ReadValue, so a failed reload
            // never disturbs the key handling.
            try
            {
                TextEditorControlBase parent = f.ActiveControl.Parent as TextEditorControlBase;
                if (parent != null)
                {
                    // A read-only editor returns without setting Handled, so Escape still reaches
                    // the form.
                    if (!((EditorButtonControlBase)parent).ReadOnly)
                    {
                        foreach (Binding binding in ((Control)parent).DataBindings)
                        {
                            // Only Value and Text bindings are reloaded; bindings on other
                            // properties keep their current state.
                            if (binding.IsBinding && ((binding.PropertyName == "Value") || (binding.PropertyName == "Text")))
                            {
                                binding.ReadValue();
                            }
                        }
                        // Marking the key handled only after a reload stops it from also
                        // triggering other Escape handling.
                        e.Handled = true;
                    }
                    return;
                }
                base3 = f.ActiveControl as UltraWinEditorMaskedControlBase;
                if (base3 != null)
                {
                    if (!((EditorButtonControlBase)base3).ReadOnly)
                    {
                        foreach (Binding binding in ((Control)base3).DataBindings)
                        {
                            if (binding.IsBinding && ((binding.PropertyName == "Value") || (binding.PropertyName == "Text")))
                            {
                                binding.ReadValue();
                            }
                        }
                        e.Handled = true;
                    }
                    return;
                }
                UltraCombo parent2 = f.ActiveControl.Parent as UltraCombo;
                if ((parent2 != null) && !parent2.ReadOnly)
                {
                    foreach (Binding binding in parent2.DataBindings)
                    {
                        if (binding.IsBinding && ((binding.PropertyName == "Value") || (binding.PropertyName == "Text")))
                        {
                            binding.ReadValue();
                        }
                    }
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reloads every active binding in the collection from its data source; a null collection
        /// throws ArgumentException.
        /// </summary>
        public static void RefreshBinding(BindingsCollection bc)
        {
            if (bc == null)
            {
                throw new ArgumentException("bc");
            }
            foreach (Binding binding in bc)
            {
                if (binding.IsBinding)
                {
                    binding.ReadValue();
                }
            }
        }

        /// <summary>
        /// Example: the edit text "__12.50" with prompt '_' gives LastIndexOf 1, so SelectionStart
        /// is 2 and SelectionLength is 7 - 2 = 5, which selects "12.50". With no prompt character
        /// in the text, LastIndexOf is -1 and the whole text is selected.
        /// </summary>
        public static void EnterNumberEditor(object sender, EventArgs e)
        {
            UltraNumericEditorBase base2 = sender as UltraNumericEditorBase;
            if (((base2 == null) || !base2.IsInEditMode) || ((base2.Editor == null) || !base2.Editor.SupportsSelectableText))
            {
                return;
            }
            base2.SelectionStart = base2.Editor.CurrentEditText.LastIndexOf(base2.PromptChar) + 1;
            base2.SelectionLength = base2.Editor.TextLength - base2.SelectionStart;
        }

        /// <summary>
        /// The doubled braces come out as literal braces, so GetCurrencyMask(2, true) gives
        /// "{currency:-9.2}".
        /// </summary>
        public static string GetCurrencyMask(int decpoint, bool negative)
        {
            if (decpoint < 0)
            {
                decpoint = 0;
            }
            if (negative)
            {
                return string.Format("{{currency:-9.{0}}}", decpoint);
            }
            return string.Format("{{currency:9.{0}}}", decpoint);
        }

        public static string GetDoubleMask(int decpoint, bool negative)
        {
            return GetDoubleMask(0, decpoint, negative);
        }

        /// <summary>
        /// Example: GetDoubleMask(0, 3, false) turns the 0 into 9 and gives "{double:9.3}".
        /// </summary>
        public static string GetDoubleMask(int numpoint, int decpoint, bool negative)
        {
            if (numpoint < 1)
            {
                numpoint = 9;
            }
            if (decpoint < 0)
            {
                decpoint = 0;
            }
            if (negative)
            {
                return string.Format("{{double:-{0}.{1}}}", numpoint, decpoint);
            }
            return string.Format("{{double:{0}.{1}}}", numpoint, decpoint);
        }

        public static string GetIntegerMask(bool negative)
        {
            return GetIntegerMask(0, negative);
        }

        /// <summary>
        /// Each integer digit is an 'n', so GetIntegerMask(4, true) gives "-nnnn" and a count of 0
        /// gives nine 'n's.
        /// </summary>
        public static string GetIntegerMask(int numpoint, bool negative)
        {
            if (numpoint < 1)
            {
                numpoint = 9;
            }
            if (negative)
            {
                return "-" + string.Empty.PadRight(numpoint, 'n');
            }
            return string.Empty.PadRight(numpoint, 'n');
        }

        /// <summary>
        /// Fixes two integer digits with no sign, so GetPercentMask(1) gives "nn.n%" and
        /// GetPercentMask(0) gives "nn%" with no decimal point.
        /// </summary>
        public static string GetPercentMask(int decpoint)
        {
            return GetPercentMask(2, decpoint, false);
        }

        public static string GetPercentMask(int numpoint, int decpoint, bool negative)
        {
            if (numpoint < 1)
            {
                numpoint = 9;
            }
            if (decpoint < 0)
            {
                decpoint = 0;
            }
            StringBuilder builder = new StringBuilder();
            if (negative)
            {
                builder.Append(@"-");
            }
            builder.Append(string.Empty.PadRight(numpoint, 'n'));
            if (decpoint > 0)
            {
                builder.Append(@"." + string.Empty.PadRight(decpoint, 'n'));
            }
            builder.Append(@"%");
            return builder.ToString();
        }

        /// <summary>
        /// Standard .NET numeric format; for example, 2 gives "c2" and -1 gives "c0".
        /// </summary>
        public static string GetCurrencyFormat(int decpoint)
        {
            if (decpoint < 0)
            {
                decpoint = 0;
            }
            return string.Format("c{0}", decpoint);
        }

        public static string GetDoubleFormat(int decpoint)
        {
            if (decpoint < 0)
            {
                decpoint = 0;
            }
            return string.Format("f{0}", decpoint);
        }

        /// <summary>
        /// In the custom format "#;;#", the empty middle section makes negatives use the first
        /// section with a minus sign. The third section "#" formats zero as an empty string. Null
        /// leaves the default formatting in place.
        /// </summary>
        public static string GetIntegerFormat(bool blankzero)
        {
            if (blankzero)
            {
                return "#;;#";
            }
            return null;
        }

        /// <summary>
        /// "d" is the current culture's short date pattern.
        /// </summary>
        public static string GetShortDateFormat()
        {
            return "d";
        }
    }
}
