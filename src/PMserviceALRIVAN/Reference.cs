namespace SolvoRix.PMserviceALRIVAN
{
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void SetImageVisibilityCompletedEventHandler(object sender, SetImageVisibilityCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void SetPoseDefaultSolvoRixGroupImageV4CompletedEventHandler(object sender, SetPoseDefaultSolvoRixGroupImageV4CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void SetPoseDefaultSolvoRixImageV4CompletedEventHandler(object sender, SetPoseDefaultSolvoRixImageV4CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void SetPoseIDChangesCompletedEventHandler(object sender, SetPoseIDChangesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void SetPoseIDGroupChangesCompletedEventHandler(object sender, SetPoseIDGroupChangesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void ValidAccountInfoCompletedEventHandler(object sender, ValidAccountInfoCompletedEventArgs e);
}
