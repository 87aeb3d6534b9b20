// Stand-in for the ERP type of the same name: the members that PelvoVo uses.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class FiltroDoRazaoContabilDTO
    {

    }
}
