/*
 * Describes three form types to System.Text.Json through a partial serializer context, so they can
 * be read and written through fixed getters and setters instead of runtime member discovery.
 * LoginFormPropInit and NewPasswordFormPropInit each build an array of property descriptors, each
 * holding a name, declared type, getter and setter, including the Feedback property that both
 * forms inherit from BaseForm. Create_NewPasswordForm wraps the NewPasswordForm descriptors in an
 * object type info built around a parameterless constructor, unless the options already supply a
 * custom converter for that type. The NewPasswordForm and PasswordRecoveryForm properties fetch
 * their type infos from Options on first use and keep them in the _NewPasswordForm and
 * _PasswordRecoveryForm fields.
 */
namespace Landeza.Shared.Json
{
	public partial class SharedJsonContext : System.Text.Json.Serialization.JsonSerializerContext
	{
		/// <summary>
		/// Builds one descriptor per serialized LoginForm property and returns them as an array.
		/// The slot order is the order in which the properties are written to JSON: the five
		/// LoginForm-specific values come first and the inherited Feedback comes last. Only the
		/// options passed in are bound into each descriptor, so the method keeps no state of its
		/// own.
		/// </summary>
		private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] LoginFormPropInit(System.Text.Json.JsonSerializerOptions options)
		{
			// The length must equal the number of slots filled below. Adding a property means
			// adding a descriptor and raising this size, or the new assignment throws
			// IndexOutOfRangeException.
			System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];

			// Converter is null, so the string converter comes from the options. JsonPropertyName
			// is null, so the JSON name is "Username" after any naming policy the options apply;
			// with a camel-case policy it becomes "username". AttributeProviderFactory uses
			// reflection only when attributes are actually requested, and it matches the property
			// by exact type string with no index parameters.
			var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Landeza.Shared.User.LoginForm),
				Converter = null,
				Getter = static obj => ((global::Landeza.Shared.User.LoginForm)obj).Username,
				Setter = static (obj, value) => ((global::Landeza.Shared.User.LoginForm)obj).Username = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Username",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Landeza.Shared.User.LoginForm).GetProperty("Username", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null),
			};
			// CreatePropertyInfo ties these values to this options instance, so the descriptor is
			// only valid with the same options it was built from.
			properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

			// Same shape as Username: a public, non-virtual string read and written through the
			// casted LoginForm, with no ignore condition, so it takes part in both reading and
			// writing.
			var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Landeza.Shared.User.LoginForm),
				Converter = null,
				Getter = static obj => ((global::Landeza.Shared.User.LoginForm)obj).Password,
				Setter = static (obj, value) => ((global::Landeza.Shared.User.LoginForm)obj).Password = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Password",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Landeza.Shared.User.LoginForm).GetProperty("Password", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null),
			};
			properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

			// Typed as short. NumberHandling is null, so the options' number handling applies;
			// with default options the JSON value must be a number in the range -32768 to 32767.
			// For example, 40000 fails to read with a JsonException, and "5" given as a string is
			// rejected.
			var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<short>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Landeza.Shared.User.LoginForm),
				Converter = null,
				Getter = static obj => ((global::Landeza.Shared.User.LoginForm)obj).LightThemeIndexColour,
				Setter = static (obj, value) => ((global::Landeza.Shared.User.LoginForm)obj).LightThemeIndexColour = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "LightThemeIndexColour",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Landeza.Shared.User.LoginForm).GetProperty("LightThemeIndexColour", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(short), System.Array.Empty<System.Type>(), null),
			};
			properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<short>(options, info2);

			// Mirrors LightThemeIndexColour for the dark theme, with the same short range and
			// number rules. Only the getter, setter, name and reflection lookup differ.
			var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<short>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Landeza.Shared.User.LoginForm),
				Converter = null,
				Getter = static obj => ((global::Landeza.Shared.User.LoginForm)obj).DarkThemeIndexColour,
				Setter = static (obj, value) => ((global::Landeza.Shared.User.LoginForm)obj).DarkThemeIndexColour = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "DarkThemeIndexColour",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Landeza.Shared.User.LoginForm).GetProperty("DarkThemeIndexColour", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(short), System.Array.Empty<System.Type>(), null),
			};
			properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<short>(options, info3);

			// A bool property, so with the default converter the JSON value must be the literal
			// true or false.
			var info4 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Landeza.Shared.User.LoginForm),
				Converter = null,
				Getter = static obj => ((global::Landeza.Shared.User.LoginForm)obj).PreferSystemTheming,
				Setter = static (obj, value) => ((global::Landeza.Shared.User.LoginForm)obj).PreferSystemTheming = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "PreferSystemTheming",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Landeza.Shared.User.LoginForm).GetProperty("PreferSystemTheming", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), System.Array.Empty<System.Type>(), null),
			};
			properties[4] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info4);

			// A second bool with the same rules as PreferSystemTheming. The two are stored
			// independently, and nothing here ties one to the other.
			var info5 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Landeza.Shared.User.LoginForm),
				Converter = null,
				Getter = static obj => ((global::Landeza.Shared.User.LoginForm)obj).ThemeIsDarkMode,
				Setter = static (obj, value) => ((global::Landeza.Shared.User.LoginForm)obj).ThemeIsDarkMode = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "ThemeIsDarkMode",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Landeza.Shared.User.LoginForm).GetProperty("ThemeIsDarkMode", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), System.Array.Empty<System.Type>(), null),
			};
			properties[5] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info5);

			// Another plain string descriptor on LoginForm, in the last LoginForm-specific slot
			// before the inherited member.
			var info6 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Landeza.Shared.User.LoginForm),
				Converter = null,
				Getter = static obj => ((global::Landeza.Shared.User.LoginForm)obj).InvitationPassword,
				Setter = static (obj, value) => ((global::Landeza.Shared.User.LoginForm)obj).InvitationPassword = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "InvitationPassword",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Landeza.Shared.User.LoginForm).GetProperty("InvitationPassword", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null),
			};
			properties[6] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info6);

			// Feedback is declared on BaseForm, so DeclaringType, the casts and the reflection
			// lookup all target BaseForm. The getter's cast succeeds on a LoginForm only because
			// LoginForm derives from BaseForm.
			var info7 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Landeza.Shared.BaseForm),
				Converter = null,
				Getter = static obj => ((global::Landeza.Shared.BaseForm)obj).Feedback,
				Setter = static (obj, value) => ((global::Landeza.Shared.BaseForm)obj).Feedback = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Feedback",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Landeza.Shared.BaseForm).GetProperty("Feedback", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null),
			};
			properties[7] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info7);

			// The returned array is handed back to the caller as it stands, with no copy kept in
			// this class.
			return properties;
		}
		/// <summary>
		/// Exposes the NewPasswordForm type info. On the first read it asks Options for the type
		/// info for NewPasswordForm, casts it to the generic form and stores it in
		/// _NewPasswordForm. Later reads return that stored instance while it is non-null.
		/// </summary>
		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Landeza.Shared.User.NewPasswordForm> NewPasswordForm
		{
			get => _NewPasswordForm ?? (_NewPasswordForm = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Landeza.Shared.User.NewPasswordForm>)Options.GetTypeInfo(typeof(global::Landeza.Shared.User.NewPasswordForm)));
		}
		/// <summary>
		/// Builds the type info for NewPasswordForm from the given options. If the options carry a
		/// custom converter for the type, TryGetTypeInfoForRuntimeCustomConverter supplies the
		/// result and the object-description branch is skipped. Both paths end by marking this
		/// context as the originator.
		/// </summary>
		private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Landeza.Shared.User.NewPasswordForm> Create_NewPasswordForm(System.Text.Json.JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<global::Landeza.Shared.User.NewPasswordForm>(options, out var jsonTypeInfo))
			{
				// Describes how the serializer handles NewPasswordForm as a JSON object.
				var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Landeza.Shared.User.NewPasswordForm>
				{
					// Reading creates an empty NewPasswordForm through the parameterless
					// constructor, then fills it through the setters from NewPasswordFormPropInit.
					// ObjectWithParameterizedConstructorCreator and
					// ConstructorParameterMetadataInitializer are null, so no constructor
					// arguments are bound from JSON. The PropertyMetadataInitializer lambda
					// captures options and delays building descriptors until the serializer asks
					// for them. SerializeHandler is null, so writing uses the property descriptors
					// rather than a dedicated fast path.
					ObjectCreator = static () => new global::Landeza.Shared.User.NewPasswordForm(),
					ObjectWithParameterizedConstructorCreator = null,
					PropertyMetadataInitializer = _ => NewPasswordFormPropInit(options),
					ConstructorParameterMetadataInitializer = null,
					ConstructorAttributeProviderFactory = static () => typeof(global::Landeza.Shared.User.NewPasswordForm).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Array.Empty<System.Type>(), null),
					SerializeHandler = null
				};

				// CreateObjectInfo combines objectInfo with the options into a JsonTypeInfo for
				// the object.
				jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
				// Leaves type-level number handling unset, so number rules come from the options
				// or from individual properties. None of NewPasswordForm's properties is numeric.
				jsonTypeInfo.NumberHandling = null;
			}

			// Records this context as the resolver that produced the info, on both the converter
			// path and the object path.
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
		/// <summary>
		/// Returns four descriptors in write order: NewPassword, RepeatedPassword, RecoveryCode,
		/// then the inherited Feedback. As with LoginFormPropInit, the array length has to match
		/// the number of filled slots.
		/// </summary>
		private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] NewPasswordFormPropInit(System.Text.Json.JsonSerializerOptions options)
		{
			System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

			// A string property with no converter, ignore condition or custom JSON name, so it is
			// written under "NewPassword" after the options' naming policy.
			var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Landeza.Shared.User.NewPasswordForm),
				Converter = null,
				Getter = static obj => ((global::Landeza.Shared.User.NewPasswordForm)obj).NewPassword,
				Setter = static (obj, value) => ((global::Landeza.Shared.User.NewPasswordForm)obj).NewPassword = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "NewPassword",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Landeza.Shared.User.NewPasswordForm).GetProperty("NewPassword", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null),
			};
			properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

			// Read and written independently of NewPassword. Nothing in this metadata compares the
			// two values.
			var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Landeza.Shared.User.NewPasswordForm),
				Converter = null,
				Getter = static obj => ((global::Landeza.Shared.User.NewPasswordForm)obj).RepeatedPassword,
				Setter = static (obj, value) => ((global::Landeza.Shared.User.NewPasswordForm)obj).RepeatedPassword = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "RepeatedPassword",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Landeza.Shared.User.NewPasswordForm).GetProperty("RepeatedPassword", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null),
			};
			properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

			// Another plain string on NewPasswordForm. As with the other strings, a JSON null sets
			// the property to null.
			var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Landeza.Shared.User.NewPasswordForm),
				Converter = null,
				Getter = static obj => ((global::Landeza.Shared.User.NewPasswordForm)obj).RecoveryCode,
				Setter = static (obj, value) => ((global::Landeza.Shared.User.NewPasswordForm)obj).RecoveryCode = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "RecoveryCode",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Landeza.Shared.User.NewPasswordForm).GetProperty("RecoveryCode", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null),
			};
			properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

			// The same Feedback descriptor used by LoginForm, again resolved against BaseForm, so
			// NewPasswordForm must derive from BaseForm for the getter's cast to succeed.
			var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Landeza.Shared.BaseForm),
				Converter = null,
				Getter = static obj => ((global::Landeza.Shared.BaseForm)obj).Feedback,
				Setter = static (obj, value) => ((global::Landeza.Shared.BaseForm)obj).Feedback = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Feedback",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Landeza.Shared.BaseForm).GetProperty("Feedback", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null),
			};
			properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);

			return properties;
		}
		/// <summary>
		/// Uses the same lazy lookup as NewPasswordForm: it fetches the PasswordRecoveryForm type
		/// info from Options once, casts it and keeps it in _PasswordRecoveryForm.
		/// </summary>
		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Landeza.Shared.User.PasswordRecoveryForm> PasswordRecoveryForm
		{
			get => _PasswordRecoveryForm ?? (_PasswordRecoveryForm = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Landeza.Shared.User.PasswordRecoveryForm>)Options.GetTypeInfo(typeof(global::Landeza.Shared.User.PasswordRecoveryForm)));
		}
	}
}
