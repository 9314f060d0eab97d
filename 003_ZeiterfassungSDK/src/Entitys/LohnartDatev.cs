// LohnartDatev is the old name of the LuG export settings; it stands for the shared kernel's
// LohnartDatevLuG (LohnartDatevLuGRepository, DependencyInjection).
global using LohnartDatev = ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.LohnartDatevLuG;
