// Stand-in for the UI framework's view model base: property change notification and the
// per-property validation errors that the screens show.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace IxsaVan.viewModel
{
    [TypeDescriptionProvider(typeof(DescricaoSemDBNull))]
    public abstract class VmBase : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        protected readonly Dictionary<string, List<string>> errors = new Dictionary<string, List<string>>();

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        public bool HasErrors => errors.Any(e => e.Value.Count > 0);

        public IEnumerable GetErrors(string propertyName) =>
            propertyName != null && errors.TryGetValue(propertyName, out var list) ? list : Enumerable.Empty<string>();

        /// <summary>Notifies the calling property (or the one named).</summary>
        public void notifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) => notify(propertyName);

        public void notify([CallerMemberName] string propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) => notify(propertyName);

        public void OnPropertyChanged<T>(Expression<Func<T>> property) => notify(nomeDe(property.Body));

        public void Notify([CallerMemberName] string propertyName = null) => notify(propertyName);

        /// <summary>Tells the bindings that every property changed.</summary>
        public void NotifyAll() => notify(string.Empty);

        public void Notify<T>(Expression<Func<T>> property) => notify(nomeDe(property.Body));

        public void RaisePropertyChanged([CallerMemberName] string propertyName = null) => notify(propertyName);

        /// <summary>Notifies each of the named properties.</summary>
        public void notify(string primeira, string segunda, params string[] outras)
        {
            notify(primeira);
            notify(segunda);
            foreach (var nome in outras)
                notify(nome);
        }

        public void notifyProperty<T>(Expression<Func<T>> property) => notify(nomeDe(property.Body));

        public void notify<T>(Expression<Func<T>> property) => notify(nomeDe(property.Body));

        /// <summary>Notifies the property named by the text or enum value given.</summary>
        public void NotifyPropertyChanged(object propertyName) => notify(propertyName?.ToString());
        public void Notifica<T>(Expression<Func<T>> property) => notify(nomeDe(property.Body));
        /// <summary>Notifies each of the named properties.</summary>
        public void Changed(params Expression<Func<object>>[] propriedades)
        {
            foreach (var propriedade in propriedades)
                notify(nomeDe(propriedade.Body));
        }

        protected static string nomeDe(Expression body)
        {
            if (body is UnaryExpression unary)
                body = unary.Operand;
            return ((MemberExpression)body).Member.Name;
        }

        protected void AddError(string propertyName, string error)
        {
            if (!errors.TryGetValue(propertyName, out var list))
                errors[propertyName] = list = new List<string>();
            if (!list.Contains(error))
                list.Add(error);
        }

        protected void RemoveErrors(string propertyName) => errors.Remove(propertyName);

        /// <summary>Every property's errors (a copy).</summary>
        public Dictionary<string, List<string>> GetErrors() => errors.ToDictionary(e => e.Key, e => e.Value.ToList());

        /// <summary>Adds another view model's errors (from GetErrors) to these, property by property.</summary>
        protected void AddErrors(Dictionary<string, List<string>> outros)
        {
            foreach (var erro in outros.SelectMany(e => e.Value.Select(v => new { e.Key, v })))
                AddError(erro.Key, erro.v);
        }

        public bool ContainErrors(string propertyName) => errors.TryGetValue(propertyName, out var list) && list.Count > 0;

        /// <summary>Notifies the change of the calling property.</summary>
        public void NotifyThis([CallerMemberName] string propertyName = null) => notify(propertyName);

        protected void RaiseErrorsChanged(string propertyName) =>
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
    }

    /// <summary>
    /// When a bound control's value turns null (a combo box whose list holds no item with the
    /// view model's id), Mono's bindings write DBNull into a value-type property, which throws;
    /// .NET's leave the property as it is. So do the view models' property descriptors.
    /// </summary>
    internal sealed class DescricaoSemDBNull : TypeDescriptionProvider
    {
        public DescricaoSemDBNull() : base(TypeDescriptor.GetProvider(typeof(object))) { }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type tipo, object instancia) => new Descritor(base.GetTypeDescriptor(tipo, instancia));

        private sealed class Descritor : CustomTypeDescriptor
        {
            public Descritor(ICustomTypeDescriptor pai) : base(pai) { }
            public override PropertyDescriptorCollection GetProperties() => envolve(base.GetProperties());
            public override PropertyDescriptorCollection GetProperties(Attribute[] atributos) => envolve(base.GetProperties(atributos));
            private static PropertyDescriptorCollection envolve(PropertyDescriptorCollection propriedades) =>
                new PropertyDescriptorCollection(propriedades.Cast<PropertyDescriptor>().Select(p =>
                    p.PropertyType.IsValueType && Nullable.GetUnderlyingType(p.PropertyType) == null ? new Propriedade(p) : p).ToArray());
        }

        private sealed class Propriedade : PropertyDescriptor
        {
            private readonly PropertyDescriptor p;
            public Propriedade(PropertyDescriptor p) : base(p) { this.p = p; }
            public override Type ComponentType => p.ComponentType;
            public override bool IsReadOnly => p.IsReadOnly;
            public override Type PropertyType => p.PropertyType;
            public override bool CanResetValue(object componente) => p.CanResetValue(componente);
            public override object GetValue(object componente) => p.GetValue(componente);
            public override void ResetValue(object componente) => p.ResetValue(componente);
            public override void SetValue(object componente, object valor) { if (!(valor is DBNull)) p.SetValue(componente, valor); }
            public override bool ShouldSerializeValue(object componente) => p.ShouldSerializeValue(componente);
            public override void AddValueChanged(object componente, EventHandler h) => p.AddValueChanged(componente, h);
            public override void RemoveValueChanged(object componente, EventHandler h) => p.RemoveValueChanged(componente, h);
        }
    }
}
