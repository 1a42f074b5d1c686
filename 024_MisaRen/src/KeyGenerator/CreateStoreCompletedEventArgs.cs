namespace MisaRen.KeyGenerator {
    
    
    /// <summary>
    ///Completion of an asynchronous CreateStore call
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CreateStoreCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        internal CreateStoreCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
        }
    }
}
