// TerminalService's cache of offline bookings, from the caching package (stand-in:
// stubs/ZenraRo.Zeiterfassung.Caching), over the SDK's booking and configuration types.
global using ICacheProcessingService = ZenraRo.Zeiterfassung.Caching.Interfaces.ICacheProcessingService<ZeiterfassungSDK.DTOs.TerminalBuchenV2DTO, ZeiterfassungSDK.DTOs.TerminalConfigurationV2>;
