// Stand-in for the framework's value wrappers (Fenlalio.CommonLibrary.MvcLib.Expressions): a value a view
// element shows, given as a constant, a delegate, a format with its values or a translator sentence.
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public interface IValueWrapper
    {
        bool HasValue { get; }
    }

    public interface IValueWrapper<T> : IValueWrapper
    {
        T Value { get; }
    }

    [Serializable]
    public class ValueWrapper<T> : IValueWrapper<T>, IMVCViewArgumentValue
    {
        public ValueWrapper() { }

        public ValueWrapper(T value)
        {
            Value = value;
        }

        public virtual T Value { get; set; }

        public virtual bool HasValue
        {
            get { return Value != null; }
        }

        public override string ToString()
        {
            return Convert.ToString(Value);
        }
    }

    [Serializable]
    public class StringValueWrapper : ValueWrapper<string>
    {
        public StringValueWrapper() { }

        public StringValueWrapper(string value) : base(value) { }
    }

    [Serializable]
    public class BooleanValueWrapper : ValueWrapper<bool?>
    {
        public static readonly BooleanValueWrapper TRUE = new BooleanValueWrapper(true);

        public static readonly BooleanValueWrapper FALSE = new BooleanValueWrapper(false);

        public BooleanValueWrapper(bool value) : base(value) { }
    }

    [Serializable]
    public class IntValueWrapper : ValueWrapper<int>
    {
        public IntValueWrapper(int value) : base(value) { }
    }

    [Serializable]
    public class ShortValueWrapper : ValueWrapper<short>
    {
        public ShortValueWrapper(short value) : base(value) { }
    }

    [Serializable]
    public class DecimalValueWrapper : ValueWrapper<decimal>
    {
        public DecimalValueWrapper(decimal value) : base(value) { }
    }

    /// <summary>The value the delegate gives each time it is read; a path through a model part that is not
    /// there (a null on the way) gives no value.</summary>
    [Serializable]
    public class DelegateValueWrapper<T> : IValueWrapper<T>
    {
        private readonly Func<T> _getValue;

        public DelegateValueWrapper(Func<T> getValue)
        {
            _getValue = getValue;
        }

        public T Value
        {
            get
            {
                try { return _getValue(); }
                catch (NullReferenceException) { return default(T); }
            }
        }

        public bool HasValue
        {
            get { return Value != null; }
        }
    }

    /// <summary>A format text; its {0}, {1}… placeholders take the values of Values.</summary>
    [Serializable]
    public class StringFormatValueWrapper : IValueWrapper<string>
    {
        public StringFormatValueWrapper()
        {
            Values = new CustomList<IValueWrapper<string>>();
        }

        public StringFormatValueWrapper(string format) : this()
        {
            Format = format;
        }

        public string Format { get; set; }

        public CustomList<IValueWrapper<string>> Values { get; set; }

        public string Value
        {
            get
            {
                if (Format == null)
                {
                    return null;
                }
                return Values == null || Values.Count == 0 ? Format : string.Format(Format, Values.Select(value => (object)(value == null ? null : value.Value)).ToArray());
            }
        }

        public bool HasValue
        {
            get { return Format != null; }
        }
    }

    /// <summary>The values joined into one text.</summary>
    [Serializable]
    public class StringBuilderValueWrapper : IValueWrapper<string>
    {
        public CustomList<IValueWrapper<string>> Values { get; set; }

        public string Value
        {
            get { return Values == null ? null : string.Concat(Values.Select(value => value == null ? null : value.Value)); }
        }

        public bool HasValue
        {
            get { return Values != null; }
        }
    }
}
