// Stand-in for the ERP's DTO DocumentoEmMoedaEstrangeiraDTO: the fields that PelvoVo uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Domain.entity;

namespace DataTransfer.DTO
{
    public class DocumentoEmMoedaEstrangeiraDTO : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public static void Copia(DocumentoEmMoedaEstrangeiraDTO origem, DocumentoEmMoedaEstrangeiraDTO destino) { }
    }
}
