/*
 * Holds terminal bookings in a static in-memory FIFO queue shared by all callers and later sends
 * them in order through TerminalRepository.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;
using ZeiterfassungSDK.Authentication;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using ZeiterfassungSDK.Core;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Repositories;

namespace ZeiterfassungSDK.Helper;

public static class TerminalHelper
{
    private static Queue<TerminalBuchenDTO> Buchungen = new();

    public static int OffeneBuchungen => Buchungen.Count;

    public static void Enqueue(TerminalBuchenDTO terminalBuchenDTOs)
    {
        Buchungen.Enqueue(terminalBuchenDTOs);
    }
    
    public static void EnqueueRange(ICollection<TerminalBuchenDTO> terminalBuchenDTOs)
    {
        foreach (TerminalBuchenDTO terminalBuchenDto in terminalBuchenDTOs)
        {
            Buchungen.Enqueue(terminalBuchenDto);
        }
    }
    
    /// <summary>
    /// Copies the pending entries without removing them.
    /// </summary>
    public static List<TerminalBuchenDTO> ExtractSnapshot()
        => Buchungen.ToList();

    public static async Task<bool> TerminalBuchungOffline()
    {
        // Removes a booking only after the repository reports success. A failed send stops the
        // loop with that entry still at the head, so a later call retries from there. An empty
        // queue returns true.
        while (Buchungen.Count > 0 && Buchungen.Peek() is not null)
        {
            Boolean Result = await TerminalRepository.Instance.CreateBuchung(Buchungen.Peek());
            if (!Result)
                return false;
            else
                Buchungen.Dequeue();
        }

        return true;
    }
}
