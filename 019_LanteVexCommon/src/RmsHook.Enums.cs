namespace LanteVex.Common {
    public enum RmsHookStatusEnum
    {
        /// <summary>
        /// Explicit numbers keep stored or compared status values stable; reordering must keep
        /// them.
        /// </summary>
        Installed = 0, Pending = 1, Missing = 2,
        // Names the callers use for the same values (021 ModuleContext, 025 ApplicationManager).
        Unchanged = Installed, Changed = Pending, HookPrompt = Pending, Invalid = Missing, HookError = Missing
    }

    public enum RmsHookTypeEnum
    {
        /// <summary>
        /// Explicit numbers fix each hook type's value, so new types should get new numbers rather
        /// than shift existing ones.
        /// </summary>
        PostTransaction = 0, PrintReceipt = 1, TenderBegin = 2, ExportAccounting = 3, AddItem = 4, RefreshDisplay = 5,
        InitializeTransaction = 6, StartPOS = 7, QuitPOS = 8, SavePurchaseOrder = 9, SaveSupplier = 10, SaveCustomer = 11,
        StartManager = 12, QuitManager = 13, SaveItem = 14, TenderEnd = 15,
        // Names 016 asks for: the sale hooks as the older host calls them, and three of its own.
        SalePost = PostTransaction, SalePrinted = PrintReceipt, SaleExt = 16, CustSrch = 17, TClsPrinted = 18
    }

}
