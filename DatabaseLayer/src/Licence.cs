namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// A licence held in the database: License is the licence XML in its encrypted form, as
    /// LicenseHelper writes it to the licence file.
    /// </summary>
    public class Licence
    {
        public virtual string License { get; set; }
    }
}
