/*
 * Declares the two sync directions: offline to online and online to offline.
 */
using System.Windows.Forms;
using DRADETO.Welvodor.Forms;

namespace CYVANO.RMS.Heartland.Forms
{
    public enum enumDataSync : int { OfflineToOnline, OnlineToOffline }

}
