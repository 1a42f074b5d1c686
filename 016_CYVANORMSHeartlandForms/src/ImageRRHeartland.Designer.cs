namespace CYVANO.RMS.Heartland.Forms
{
  using System.Drawing;

  public static class ImageRRHeartland
  {
    private static System.Resources.ResourceManager manager;

    private static System.Resources.ResourceManager Manager
    {
      get
      {
        if (object.ReferenceEquals(manager, null))
        {
          System.Resources.ResourceManager manager1 = new System.Resources.ResourceManager("CYVANO.RMS.Heartland.Forms.ImageRRHeartland", typeof(ImageRRHeartland).Assembly);
          manager = manager1;
        }
        return manager;
      }
    }

    /// <summary>
    ///   Gets the culture for the bitmaps.
    /// </summary>

    public static System.Globalization.CultureInfo Culture
    {
      get
      {
        return DRADETO.Welvodor.Common.ResAppText.Culture;
      }
    }

    #region icons

    public static System.Drawing.Bitmap BasicIcon
    {
      get
      {
        return ((System.Drawing.Bitmap)(Manager.GetObject("Basic", Culture)));
      }
    }

    public static System.Drawing.Bitmap BatchCloseIcon
    {
      get
      {
        return ((System.Drawing.Bitmap)(Manager.GetObject("BClose", Culture)));
      }
    }

    public static System.Drawing.Bitmap RegisterIcon
    {
      get
      {
        return ((System.Drawing.Bitmap)(Manager.GetObject("RegSet", Culture)));
      }
    }

    public static System.Drawing.Bitmap ReceiptReprintS
    {
      get
      {
        return ((System.Drawing.Bitmap)(Manager.GetObject("RReprint16", Culture)));
      }
    }

    public static System.Drawing.Bitmap ReceiptReprintM
    {
      get
      {
        return ((System.Drawing.Bitmap)(Manager.GetObject("RReprint32", Culture)));
      }
    }

    public static System.Drawing.Bitmap CardBalance
    {
      get
      {
        return ((System.Drawing.Bitmap)(Manager.GetObject("CardBal", Culture)));
      }
    }

    public static System.Drawing.Bitmap CardType
    {
      get
      {
        return ((System.Drawing.Bitmap)(Manager.GetObject("CardType", Culture)));
      }
    }

    public static System.Drawing.Bitmap ReceiptDesign
    {
      get
      {
        return ((System.Drawing.Bitmap)(Manager.GetObject("RDesign", Culture)));
      }
    }

    public static System.Drawing.Bitmap ProcessOffline
    {
      get
      {
        return ((System.Drawing.Bitmap)(Manager.GetObject("process", Culture)));
      }
    }

    public static System.Drawing.Bitmap CustomerToken
    {
      get
      {
        return ((System.Drawing.Bitmap)(Manager.GetObject("CustToken", Culture)));
      }
    }

    public static System.Drawing.Bitmap OfflineSmall
    {
      get
      {
        return ((System.Drawing.Bitmap)(Manager.GetObject("Offlinesmall", Culture)));
      }
    }

    public static System.Drawing.Bitmap PrintCP
    {
      get
      {
        return ((System.Drawing.Bitmap)(Manager.GetObject("printer_copy", Culture)));
      }
    }

    public static System.Drawing.Bitmap TipCP
    {
      get
      {
        return ((System.Drawing.Bitmap)(Manager.GetObject("tip_2_copy", Culture)));
      }
    }

    public static System.Drawing.Bitmap PreAuthIco
    {
      get
      {
        return ((System.Drawing.Bitmap)(Manager.GetObject("PreAuth", Culture)));
      }
    }

    #endregion
  }
}
