/*
 * Names a list of Method records and adds nothing to List<Method>.
 */
using System.Collections.Generic;

namespace Odin.Contracts.Data
{
    public class MethodCollection : List<Method>
    {
    }
}
