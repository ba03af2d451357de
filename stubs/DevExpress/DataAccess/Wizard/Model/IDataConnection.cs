// Stand-in for DevExpress's IDataConnection (DevExpress is not served): a data connection the designer hands over.
using System;

namespace DevExpress.DataAccess.Wizard.Model
{
    public interface IDataConnection
    {
        string Name { get; }
    }
}
