// Namespaces, die die Ansichten nur importieren: je ein Platzhalter macht sie bekannt.
namespace AlnoNix.Core.Classes.Helpers { internal static class Namespace { } }
namespace AlnoNix.Core.Forms { internal static class Namespace { } }
namespace AlnoNix.Core.Views.Komponenten { internal static class Namespace { } }
namespace AlnoNix.Core.Views.xtra_Forms { internal static class Namespace { } }
