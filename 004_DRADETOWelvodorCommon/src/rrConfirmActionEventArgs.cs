/*
 * Declares the handler delegate for confirm-action events, taking a sender and
 * ConfirmActionEventArgs.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;

namespace DRADETO.Welvodor.Common
{
	public delegate void ConfirmActionEventHandler(Object sender, ConfirmActionEventArgs e);
}
