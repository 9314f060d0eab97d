// Namespaces that the SDK's and the program's files only import: a placeholder each makes them known.
namespace Zeiterfassung.Core.Classes { internal static class Namespace { } }
namespace ZeiterfassungSDK.Abfrage { internal static class Namespace { } }
namespace ZeiterfassungSDK.APIClient { internal static class Namespace { } }
namespace ZeiterfassungSDK.Core.Helpers { internal static class Namespace { } }
namespace ZeiterfassungSDK.Core.Interfaces { internal static class Namespace { } }
namespace ZeiterfassungSDK.Entitys.Abstract { internal static class Namespace { } }
namespace ZeiterfassungSDK.Exceptions { internal static class Namespace { } }
namespace ZeiterfassungSDK.Handler_Items { internal static class Namespace { } }
namespace ZeiterfassungSDK.Helpers { internal static class Namespace { } }
namespace ZeiterfassungSDK.Logging { internal static class Namespace { } }
namespace ZeiterfassungSDK.Model { internal static class Namespace { } }
namespace ZeiterfassungSDK.ResponseObjects { internal static class Namespace { } }
namespace ZeiterfassungSDK.Shared.Enums { internal static class Namespace { } }
namespace ZeiterfassungSDK.Utils { internal static class Namespace { } }
namespace ZeiterfassungSDK.ViewObjects { internal static class Namespace { } }
namespace ZeiterfassungSDK.DependencyInjection.Interfaces { internal static class Namespace { } }
