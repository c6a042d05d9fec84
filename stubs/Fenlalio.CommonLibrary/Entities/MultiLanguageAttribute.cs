// Stand-in for the framework's multi-language attribute (Fenlalio.CommonLibrary.Entities.MultiLanguageAttribute<T>):
// one value per culture, with a default culture, that tells when a value changes.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Fenlalio.CommonLibrary.Entities
{
	/// <summary>A multi-language value as a repository passes it: the value of the default culture.</summary>
	public interface IMultiLanguageAttribute
	{
		object DefaultValue { get; }
	}

	/// <summary>A value per culture; Value is the value of the default culture.</summary>
	[Serializable]
	public class MultiLanguageAttribute<T> : IMultiLanguageAttribute
	{
		private Dictionary<CultureInfo, T> values = new Dictionary<CultureInfo, T>();

		public MultiLanguageAttribute() : this(CultureInfo.CurrentUICulture) {
		}

		public MultiLanguageAttribute(CultureInfo defaultCulture) {
			DefaultCulture = defaultCulture ?? CultureInfo.InvariantCulture;
		}

		[field: NonSerialized]
		public event EventHandler BecameDirty;

		public CultureInfo DefaultCulture { get; set; }

		public Dictionary<CultureInfo, T> Values {
			get { return values; }
			set {
				values = value ?? new Dictionary<CultureInfo, T>();
				BecameDirty?.Invoke(this, EventArgs.Empty);
			}
		}

		public bool HasValues => values.Count > 0;

		public T Value {
			get {
				T value;
				return values.TryGetValue(DefaultCulture, out value) ? value : default(T);
			}
			set {
				values[DefaultCulture] = value;
				BecameDirty?.Invoke(this, EventArgs.Empty);
			}
		}

		object IMultiLanguageAttribute.DefaultValue => Value;

		public override string ToString() {
			return Value?.ToString();
		}

		public static explicit operator MultiLanguageAttribute<T>(T value) {
			return new MultiLanguageAttribute<T> { Value = value };
		}

		public static implicit operator T(MultiLanguageAttribute<T> attribute) {
			return attribute == null ? default(T) : attribute.Value;
		}
	}
}
