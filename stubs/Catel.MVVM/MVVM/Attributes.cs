// Small working replacement for Catel.MVVM, written from the callers: the attributes that map view
// model properties to model properties ([Model], [ViewModelToModel]) and view to view model.
using System;

namespace Catel.MVVM
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ModelAttribute : Attribute
    {
        /// <summary>Whether the view model calls BeginEdit/CancelEdit/EndEdit on a model that implements IEditableObject.</summary>
        public bool SupportIEditableObject { get; set; } = true;
    }

    public enum ViewModelToModelMode
    {
        TwoWay,
        OneWay,
        Explicit
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ViewModelToModelAttribute : Attribute
    {
        public ViewModelToModelAttribute(string model = "", string property = "")
        {
            Model = model;
            Property = property;
        }

        public ViewModelToModelAttribute(string model, string property, ViewModelToModelMode mode)
            : this(model, property)
        {
            Mode = mode;
        }

        public string Model { get; }

        public string Property { get; }

        public ViewModelToModelMode Mode { get; set; }

        public Type ConverterType { get; set; }

        public object[] AdditionalConstructorArgs { get; set; }
    }
}

namespace Catel.MVVM.Views
{
    public enum ViewToViewModelMappingType
    {
        /// <summary>Both sides follow each other; the view model's value is taken first.</summary>
        TwoWay,

        /// <summary>Both sides follow each other; the view's value is taken first.</summary>
        TwoWayViewWins
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ViewToViewModelAttribute : Attribute
    {
        public ViewToViewModelAttribute(string viewModelPropertyName = "")
        {
            ViewModelPropertyName = viewModelPropertyName;
        }

        public string ViewModelPropertyName { get; }

        public ViewToViewModelMappingType MappingType { get; set; } = ViewToViewModelMappingType.TwoWayViewWins;
    }
}
