namespace NordeZa {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.7.4650.0")]
    public delegate void ImportujWniosekCompletedEventHandler(object sender, ImportujWniosekCompletedEventArgs e);
}
