// Stand-in for the ERP entity of the same name: the fields that PelvoVo reads and writes.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Domain.entity
{
    public class ContaAReceber
    {
    }
}
