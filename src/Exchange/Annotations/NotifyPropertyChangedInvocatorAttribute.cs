using System;

namespace Exchange.Annotations
{
    /// <summary>
    /// Marks the method that raises PropertyChanged, for code analysis; it changes no behaviour.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
    }
}
