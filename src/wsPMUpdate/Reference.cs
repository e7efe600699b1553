namespace SolvoRix.wsPMUpdate
{
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void CheckforNewestVersionCompletedEventHandler(object sender, CheckforNewestVersionCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void GetUpdateDetailsCompletedEventHandler(object sender, GetUpdateDetailsCompletedEventArgs e);
}
