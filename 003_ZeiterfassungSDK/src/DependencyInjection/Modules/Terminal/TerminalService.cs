/*
 * Sends terminal bookings to the server and keeps them when the server cannot be reached, so they
 * can be replayed later from a cache. A post that gets no HTTP status back is marked offline,
 * given a yellow status and handed to ICacheProcessingService. A System.Timers timer, started by
 * the constructor, takes the next cached entry every 15 seconds, posts it again with its stored
 * idempotency key, and purges old entries about once an hour. Each async post raises the
 * offline-mode event with the online flag and the queue count, and terminal configuration is saved
 * to the cache on success and read back from it when offline.
 */
using ZenraRo.Zeiterfassung.Caching.Interfaces;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Threading.Tasks;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Models;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Terminal
{
    public class TerminalService : AuthenticatedServiceBase
    {
        private ICacheProcessingService _CacheProcessingService;

        // Zähler für Purge (240 * 15s = ca. 1h)
        private int _purgeCounter = 0;

        /// <summary>
        /// Backing delegate for OnOfflineModeChanged. Its add accessor drops any handler already
        /// stored before adding the new one.
        /// </summary>
        private event EventHandler<OfflineModeStateChangedEventArgs> _offlineModeChanged;

        /// <summary>
        /// The interval is 15000 ms. The handler stops the timer while it works, so processing time
        /// adds to the gap between runs.
        /// </summary>
        private System.Timers.Timer _timer = new System.Timers.Timer(15000);

        public TerminalService(AuthenticatedRestClient client, ICacheProcessingService cacheProcessing) : base(client)
        {
            _CacheProcessingService = cacheProcessing;
            // Replay starts as soon as the service is built, so queued bookings go out without any
            // further call.
            StartOfflineVerabeitung();
        }

        /// <summary>
        /// Blocking variant that sends no idempotency header. On a transport failure it caches the
        /// booking with Erfolgreich = false. On success with an offline booking it stores the
        /// response under a fresh Guid.
        /// </summary>
        [Obsolete("Care doesnt implement idempotency Token do not Use")]
        public TerminalBuchenV2DTO PostTerminalBuchungV2(TerminalBuchenV2DTO terminalBuchenV2DTO)
        {
            var request = new RestRequest($"Terminal/v2/buchen", Method.Post);
            request.AddJsonBody(terminalBuchenV2DTO);
            var response = RestClient.Execute<TerminalBuchenV2DTO>(request);

            if (response.StatusCode == HttpStatusCode.Forbidden)
            {
                throw new AccessViolationException("Resource not Accessable");
            }
            else if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
            {
                //Verbuchung Online und es ist Wiedererwartend ein Offlinemodus bekannt(eber neue Version))
                if (!terminalBuchenV2DTO.Online)
                {
                    _CacheProcessingService.SaveResponse(terminalBuchenV2DTO, response.StatusCode.ToString(), Guid.NewGuid().ToString());
                }
                _timer.Start();
                return JsonConvert.DeserializeObject<TerminalBuchenV2DTO>(response.Content);
            }
            else if (response.StatusCode == HttpStatusCode.NotFound)
            {
                //asuweis wird nicht erkannt
                return null;
            }
            else if (response.StatusCode == HttpStatusCode.NoContent)
            {
                //Memoüry Fehler wird nicht verarbeitet
                return null;
            }
            else if ((int)response.StatusCode == 0)
            {
                if (terminalBuchenV2DTO.Online)
                {
                    terminalBuchenV2DTO.Online = false;
                }
                Buchungsstatus buchungsstatus = new Buchungsstatus { Farbe = Color.Yellow.ToArgb(), Meldung = "Offline Speicherung", Name = "Ausweis", Erfolgreich = false };
                terminalBuchenV2DTO.Buchungsstatus = buchungsstatus;
                _CacheProcessingService.AddToCache(terminalBuchenV2DTO);
                return terminalBuchenV2DTO;
            }
            else if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                throw new NotImplementedException("Der Server Controller unterstützt diese Funktion nicht");
            }
            else
            {
                throw new Exception("Ungültige Antwort erhalten. " + response.ErrorMessage);
            }

        }

        public async Task<TerminalBuchenV2DTO> PostTerminalBuchungV2Async(TerminalBuchenV2DTO terminalBuchenV2DTO, string idemkey = null)
        {
            //Send IdempotencyKey to Server anhand idempotencyKey Header.

            //FallBack bei Abstürzen oder Timeouts . Dev sollte Offline direkt verbuchen, wir machen ein fallback für die Tablets
            if (idemkey == null)
            {
                // A first-time post gets a fresh key. The timer passes the key stored with the
                // cache entry, so a replayed booking is sent with that key rather than a new one.
                idemkey = Guid.NewGuid().ToString();
            }


            var request = new RestRequest($"Terminal/v2/buchen", Method.Post);
            request.AddJsonBody(terminalBuchenV2DTO);
            request.AddHeader("Idempotency-Key", idemkey);


            var response = await RestClient.ExecuteAsync<TerminalBuchenV2DTO>(request);

            if (response.StatusCode == HttpStatusCode.Forbidden)
            {
                throw new AccessViolationException("Resource not Accessable");
            }
            else if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
            {
                TerminalBuchenV2DTO resp = JsonConvert.DeserializeObject<TerminalBuchenV2DTO>(response.Content);
                //Verbuchung Online und es ist Wiedererwartend ein Offlinemodus bekannt(eber neue Version))
                if (!terminalBuchenV2DTO.Online)
                {
                    // Online == false means the booking came from the cache. The server's status
                    // is copied onto it, and the response is saved under the same key it was sent
                    // with.
                    terminalBuchenV2DTO.Buchungsstatus = resp.Buchungsstatus;
                    await _CacheProcessingService.SaveResponseAsync(terminalBuchenV2DTO, response.StatusCode.ToString(), idemkey);
                }
                // Any successful post signals online mode, with the queue count read after the
                // save.
                _offlineModeChanged?.Invoke(this, new OfflineModeStateChangedEventArgs(true, _CacheProcessingService.GetQueue()));
                return resp;
            }
            else if (response.StatusCode == HttpStatusCode.NotFound)
            {
                //asuweis wird nicht erkannt
                return null;
            }
            else if (response.StatusCode == HttpStatusCode.NoContent)
            {
                //Memoüry Fehler wird nicht verarbeitet
                return null;
            }
            else if ((int)response.StatusCode == 0)
            {
                // Status 0 means RestSharp received no HTTP response at all. Only a booking still
                // marked online is cached, so a replayed booking already marked offline is not
                // added again. The event reports offline in either case.
                if (terminalBuchenV2DTO.Online)
                {
                    terminalBuchenV2DTO.Online = false;

                    Buchungsstatus buchungsstatus = new Buchungsstatus { Farbe = Color.Yellow.ToArgb(), Meldung = "Offline Speicherung", Name = "Ausweis", Erfolgreich = true };
                    terminalBuchenV2DTO.Buchungsstatus = buchungsstatus;
                    _CacheProcessingService.AddToCache(terminalBuchenV2DTO);

                }

                _offlineModeChanged?.Invoke(this, new OfflineModeStateChangedEventArgs(false, _CacheProcessingService.GetQueue()));

                return terminalBuchenV2DTO;
            }
            else if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                // A 400 response ends here, and any status not matched above ends in a generic
                // exception carrying RestSharp's error message. During replay the timer handler
                // swallows both.
                throw new NotImplementedException("Der Server Controller unterstützt diese Funktion nicht");
            }
            else
            {
                throw new Exception("Ungültige Antwort erhalten. " + response.ErrorMessage);
            }

        }

        public void clearcache()
        {
            _CacheProcessingService.ClearCache();
        }

        private async void _timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Stopping first keeps a slow post from overlapping the next tick. Because the handler
            // is async void, the restart in finally runs only after the awaited work has finished.
            _timer.Stop(); // Timer stoppen während der Verarbeitung
            try
            {

                // Only one cached booking is sent per tick, so a queue of 20 entries needs at
                // least 20 ticks, about 5 minutes.
                if (_CacheProcessingService.GetQueue() > 0)
                {
                    var cachedRequest = await _CacheProcessingService.GetNextCacheEntry();
                    if (cachedRequest != null)
                    {
                        await PostTerminalBuchungV2Async(cachedRequest.TerminalBuchenDTOV2, cachedRequest.IdempotencyKey);
                    }

                }
                //Purge Vorgang starten alle 240 Durchläufe, Einträge älter 30 Tage werden entfernt
                _purgeCounter++;
                // Processing time is added to each 15-second gap, so the real purge interval is
                // somewhat over an hour.
                if (_purgeCounter >= 240)
                {
                    _purgeCounter = 0;
                    _CacheProcessingService.PurgeOldEntries(TimeSpan.FromDays(30));
                }
            }
            catch
            {
            }
            finally
            {
                _timer.Start(); // Timer immer starten, auch bei Fehlern
            }
        }


        public void StartOfflineVerabeitung()
        {
            // Each call adds another subscription. The constructor already calls this once, so
            // calling it again without StopOfflineVerabeitung makes the handler run twice per
            // tick.
            _timer.Elapsed += _timer_Elapsed;
            _timer.Start();
        }

        public void StopOfflineVerabeitung()
        {
            _timer.Elapsed -= _timer_Elapsed;
            _timer.Stop();
        }

        public event EventHandler<OfflineModeStateChangedEventArgs> OnOfflineModeChanged
        {
            add
            {
                // Nur ein Abonnent zulässig
                if (_offlineModeChanged != null || value.GetInvocationList().Length > 1)
                {
                    // Clearing first means a later subscriber replaces an earlier one instead of
                    // joining it.
                    _offlineModeChanged = null;
                }
                _offlineModeChanged += value;
            }
            remove
            {
                _offlineModeChanged -= value;
            }
        }

        public async Task<List<TerminalConfigurationV2>> GetConfig(string serial)
        {
            // The list starts empty, so any status other than success or 0 returns an empty list
            // rather than null.
            List<TerminalConfigurationV2> terminalconfig = new List<TerminalConfigurationV2>();

            var request = new RestRequest($"Terminal/v2/config", Method.Get);
            request.AddQueryParameter("seriennummer", serial);

            var response = await RestClient.ExecuteAsync<List<TerminalConfigurationV2>>(request);

            if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.Created)
            {
                terminalconfig = JsonConvert.DeserializeObject<List<TerminalConfigurationV2>>(response.Content);
                await _CacheProcessingService.SaveConfig(terminalconfig);
            }
            else if ((int)response.StatusCode == 0)
            {
                //Offlinemodus 
                terminalconfig = await _CacheProcessingService.GetConfig(serial);

            }

            return terminalconfig;
        }
    }

    /// <summary>
    /// Payload of the offline-mode event. IsOnline is true after a successful post and false after
    /// a post with no response. OpenBookingCount is the cache queue length at that moment.
    /// </summary>
    public class OfflineModeStateChangedEventArgs : EventArgs
    {
        public OfflineModeStateChangedEventArgs(bool isOnline, int openBookingCount)
        {
            IsOnline = isOnline;
            OpenBookingCount = openBookingCount;
        }

        public bool IsOnline { get; set; }
        public int OpenBookingCount { get; set; }
    }
}
