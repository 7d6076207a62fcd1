internal class AssemblyVersion
{
    public const string ProductVersion = "3.3.4.4";
    public const string Copyright = "Copyright © galtavex, 2013. All rights reserved.";
    public const string Company = "galtavex, Inc.";
}
