// Stand-in for DevExpress's DataConnectionParametersBase (DevExpress is not served): how a data connection reaches its database.
using System;

namespace DevExpress.DataAccess.ConnectionParameters
{
    public abstract class DataConnectionParametersBase
    {

    }
}
