namespace MisaRen.KeyGenerator {
    
    
    /// <summary>
    ///Completion of an asynchronous GetResellers call
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetResellersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal GetResellersCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}
