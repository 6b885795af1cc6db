namespace SYTENOR.BradetecService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void holdCallCompletedEventHandler(object sender, holdCallCompletedEventArgs e);
}
