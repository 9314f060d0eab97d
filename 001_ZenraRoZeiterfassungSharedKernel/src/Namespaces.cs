// Namespaces, die in den Projekten nur importiert werden: je ein Platzhalter macht sie bekannt.
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Enumeration { internal static class Namespace { } }
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Serializable { internal static class Namespace { } }
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.States { internal static class Namespace { } }
namespace ZenraRo.Zeiterfassung.SharedKernel.Endpoints { internal static class Namespace { } }
namespace ZenraRo.Zeiterfassung.SharedKernel.Exceptions { internal static class Namespace { } }
