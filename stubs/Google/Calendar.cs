// Stand-in for Google.Apis.Calendar.v3, written from the callers in 004: calendars and their events are kept in
// <data>/calendar/calendars.json. The signed-in user has a primary calendar whose id is the user's name ("primary"
// names it too); other calendars can be added to that file. Deleted events stay, with status "cancelled", and are
// listed only with ShowDeleted. Recurring events are stored and listed as one event (not expanded into instances).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Google.Apis.Calendar.v3.Data;
using Google.Apis.Requests;
using Google.Apis.Services;

namespace Google.Apis.Calendar.v3.Data
{
    public class Event
    {
        public string Id { get; set; }
        public string RecurringEventId { get; set; }
        public string Summary { get; set; }
        public string Status { get; set; }
        public EventDateTime Start { get; set; }
        public EventDateTime End { get; set; }
        public string ColorId { get; set; }
        public DateTime? Created { get; set; }
        public CreatorData Creator { get; set; }
        public string Description { get; set; }
        public string HtmlLink { get; set; }
        public string Kind { get; set; }
        public string Location { get; set; }
        public bool? Locked { get; set; }
        public bool? PrivateCopy { get; set; }
        public RemindersData Reminders { get; set; }
        public string Transparency { get; set; }
        public string Visibility { get; set; }
        public IList<string> Recurrence { get; set; }
        public IList<EventAttachment> Attachments { get; set; }
        public IList<EventAttendee> Attendees { get; set; }
        public class CreatorData { public string Email { get; set; } }
        public class RemindersData { public bool? UseDefault { get; set; } }
    }
    public class EventDateTime { public System.DateTime? DateTime { get; set; } public string TimeZone { get; set; } }
    public class TimePeriod { public DateTime? Start { get; set; } public DateTime? End { get; set; } }
    public class EventAttachment
    {
        public string FileId { get; set; } public string FileUrl { get; set; } public string MimeType { get; set; }
        public string Title { get; set; } public string IconLink { get; set; }
    }
    public class EventAttendee
    {
        public int? AdditionalGuests { get; set; } public string Comment { get; set; } public string DisplayName { get; set; }
        public string Email { get; set; } public string Id { get; set; } public bool? Optional { get; set; }
        public bool? Organizer { get; set; } public string ResponseStatus { get; set; }
    }
    public class Events { public IList<Event> Items { get; set; } }
    public class Calendar { public string Id { get; set; } public string Summary { get; set; } public string Location { get; set; } public string Description { get; set; } }
    public class CalendarListEntry { public string Id { get; set; } public string Summary { get; set; } public string Location { get; set; } public string Description { get; set; } }
    public class CalendarList { public IList<CalendarListEntry> Items { get; set; } }
}

namespace Google.Apis.Calendar.v3
{
    public class CalendarService : BaseClientService
    {
        public CalendarService(Initializer initializer) : base(initializer)
        {
            Events = new EventsResource(this);
            Calendars = new CalendarsResource(this);
            CalendarList = new CalendarListResource(this);
        }
        public EventsResource Events { get; }
        public CalendarsResource Calendars { get; }
        public CalendarListResource CalendarList { get; }
        public static class Scope { public const string Calendar = "https://www.googleapis.com/auth/calendar"; }

        internal class Stored { public Data.Calendar Calendar; public List<Event> Events = new List<Event>(); }

        /// <summary>Runs work on the stored calendars, the user's primary one made on first use.</summary>
        internal R Use<R>(Func<List<Stored>, R> work) => LocalData.Use<List<Stored>, R>(Path.Combine(LocalData.Folder("calendar"), "calendars.json"), list =>
        {
            if (User != null && !list.Any(c => c.Calendar.Id == User))
                list.Add(new Stored { Calendar = new Data.Calendar { Id = User, Summary = User } });
            return work(list);
        });
        internal Stored Find(List<Stored> list, string calendarId)
        {
            string id = calendarId == "primary" ? User : calendarId;
            return list.FirstOrDefault(c => c.Calendar.Id == id) ?? throw LocalData.NotFound("calendar " + calendarId);
        }
        internal static Event FindEvent(Stored calendar, string eventId) => calendar.Events.FirstOrDefault(e => e.Id == eventId) ?? throw LocalData.NotFound("event " + eventId);

        /// <summary>Fills in what the server sets on a new or replaced event.</summary>
        internal Event Complete(Event e)
        {
            e.Kind = "calendar#event";
            e.Status = e.Status ?? "confirmed";
            e.Created = e.Created ?? DateTime.UtcNow;
            e.Creator = e.Creator ?? new Event.CreatorData { Email = User };
            e.Reminders = e.Reminders ?? new Event.RemindersData { UseDefault = true };
            foreach (EventAttendee a in e.Attendees ?? new List<EventAttendee>())
                a.ResponseStatus = a.ResponseStatus ?? "needsAction";
            return e;
        }
    }

    public class EventsResource
    {
        readonly CalendarService service;
        internal EventsResource(CalendarService service) { this.service = service; }

        public ListRequest List(string calendarId) => new ListRequest(service, calendarId);
        public InsertRequest Insert(Event body, string calendarId) => new InsertRequest(service, body, calendarId);
        public UpdateRequest Update(Event body, string calendarId, string eventId) => new UpdateRequest(service, body, calendarId, eventId);
        /// <summary>Import adds a copy of an event (as Insert does here).</summary>
        public InsertRequest Import(Event body, string calendarId) => new InsertRequest(service, body, calendarId);
        public ClientServiceRequest<string> Delete(string calendarId, string eventId) => new ClientServiceRequest<string>
        {
            Run = () => service.Use(list =>
            {
                Event e = CalendarService.FindEvent(service.Find(list, calendarId), eventId);
                if (e.Status == "cancelled") throw new GoogleApiException(HttpStatusCode.Gone, "deleted", "Resource has been deleted");
                e.Status = "cancelled";
                return "";
            })
        };

        public class ListRequest : ClientServiceRequest<Events>
        {
            public DateTime? TimeMin { get; set; }
            public bool? ShowDeleted { get; set; }
            public bool? SingleEvents { get; set; }
            public int? MaxResults { get; set; }
            public OrderByEnum? OrderBy { get; set; }
            public enum OrderByEnum { StartTime, Updated }
            internal ListRequest(CalendarService service, string calendarId)
            {
                Run = () => service.Use(list =>
                {
                    IEnumerable<Event> found = service.Find(list, calendarId).Events
                        .Where(e => ShowDeleted == true || e.Status != "cancelled")
                        .Where(e => TimeMin == null || e.End?.DateTime == null || e.End.DateTime > TimeMin);
                    // No check here; the API rejects orderBy startTime unless SingleEvents is
                    // true. Updated gives no ordering here.
                    if (OrderBy == OrderByEnum.StartTime) found = found.OrderBy(e => e.Start?.DateTime);
                    return new Events { Items = found.Take(MaxResults ?? 250).Select(LocalData.Copy).ToList() };
                });
            }
        }

        public class InsertRequest : ClientServiceRequest<Event>
        {
            /// <summary>
            /// Ignored here and nothing is sent; the API notifies attendees as this asks.
            /// </summary>
            public SendUpdatesEnum? SendUpdates { get; set; }
            public enum SendUpdatesEnum { All, ExternalOnly, None }
            internal InsertRequest(CalendarService service, Event body, string calendarId)
            {
                Run = () => service.Use(list =>
                {
                    Event e = service.Complete(LocalData.Copy(body));
                    e.Id = LocalData.NewId();
                    service.Find(list, calendarId).Events.Add(e);
                    return LocalData.Copy(e);
                });
            }
        }

        /// <summary>Replaces the whole event; what the server set (creation, creator) stays.</summary>
        public class UpdateRequest : ClientServiceRequest<Event>
        {
            internal UpdateRequest(CalendarService service, Event body, string calendarId, string eventId)
            {
                Run = () => service.Use(list =>
                {
                    CalendarService.Stored calendar = service.Find(list, calendarId);
                    Event old = CalendarService.FindEvent(calendar, eventId);
                    Event e = LocalData.Copy(body);
                    e.Id = eventId; e.Created = old.Created; e.Creator = old.Creator;
                    calendar.Events[calendar.Events.IndexOf(old)] = service.Complete(e);
                    return LocalData.Copy(e);
                });
            }
        }
    }

    public class CalendarsResource
    {
        readonly CalendarService service;
        internal CalendarsResource(CalendarService service) { this.service = service; }
        public ClientServiceRequest<Data.Calendar> Get(string calendarId) =>
            new ClientServiceRequest<Data.Calendar> { Run = () => service.Use(list => LocalData.Copy(service.Find(list, calendarId).Calendar)) };
        public ClearRequest Clear(string calendarId) => new ClearRequest(service, calendarId);

        /// <summary>Deletes every event of the calendar.</summary>
        public class ClearRequest : ClientServiceRequest<string>
        {
            internal ClearRequest(CalendarService service, string calendarId)
            {
                // Any calendar id is cleared here; the API clears only the primary calendar.
                Run = () => service.Use(list => { service.Find(list, calendarId).Events.Clear(); return ""; });
            }
        }
    }

    public class CalendarListResource
    {
        readonly CalendarService service;
        internal CalendarListResource(CalendarService service) { this.service = service; }
        public ClientServiceRequest<CalendarList> List() => new ClientServiceRequest<CalendarList>
        {
            Run = () => service.Use(list => new CalendarList
            {
                Items = list.Select(c => new CalendarListEntry { Id = c.Calendar.Id, Summary = c.Calendar.Summary, Location = c.Calendar.Location, Description = c.Calendar.Description }).ToList()
            })
        };
    }
}
