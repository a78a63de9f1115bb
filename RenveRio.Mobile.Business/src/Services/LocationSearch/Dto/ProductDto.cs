using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace RenveRio.Mobile.Business.Services.LocationSearch.Dto;

public class ProductDto
{
    public string TypeName { get; set; }
    public IReadOnlyCollection<DeadlineDto> Deadlines { get; set; }

    /// <summary>
    /// Deadlines ordered Monday to Sunday and merged into day ranges sharing the same last time. A
    /// key is a day or "first - last" range and its value is the time as hh:mm, or several such
    /// times joined by ", " when a day has more than one. Null Deadlines gives an empty dictionary.
    /// </summary>
    public IDictionary<string, string> GetSortedDeadlines(string delimiter = "-")
    {
        if (Deadlines is null)
            return new Dictionary<string, string>();

        var result = Deadlines
            .OrderByDescending(x => (int)x.Day is not (int)DayOfWeek.Sunday)
            .ThenBy(x => x.Day)
            .ThenBy(x => x.LastTime);

        return SplitWhenNotIncreasing(result, delimiter);
    }

    private IDictionary<string, string> SplitWhenNotIncreasing(IEnumerable<DeadlineDto> list, string delimiter)
    {
        var dictionary = new Dictionary<string, string>();

        var listCount = list.Count();

        #pragma warning disable CA1508
        var index = 0;
        for (var count = 1; count <= listCount; count++)
        {
            // Keep extending the run while the next entry is the following weekday with the same
            // time; Sunday after Saturday always breaks it.
            if (count != listCount &&
                         list.ElementAt(count).Day == list.ElementAt(count - 1).Day + 1 &&
                         list.ElementAt(count).LastTime.Equals(list.ElementAt(count - 1).LastTime))
            {
                continue;
            }

            // First and last entry of the current run, whatever days they are.
            var monday = list.ElementAt(index);
            var sunday = list.ElementAt(count - 1);

            var description = GetTitleForDeadline(monday, sunday, delimiter);
            // Every entry in a run has the same time, so the first one stands for all.
            var time = monday.LastTime.ToString(@"hh\:mm");

            dictionary[description] = dictionary.TryGetValue(description, out var earlier) ? $"{earlier}, {time}" : time;

            index = count;
        }
        return dictionary;
    }

    /// <summary>
    /// The day names follow the current culture; a run of one day gives just its name.
    /// </summary>
    private string GetTitleForDeadline(DeadlineDto deadline1, DeadlineDto deadline2, string delimiter)
    {
        if (deadline2 is not null 
            && deadline1.Day != deadline2.Day)
        {
            var day1Name = DateTimeFormatInfo.CurrentInfo.GetDayName(deadline1.Day);
            var day2Name = DateTimeFormatInfo.CurrentInfo.GetDayName(deadline2.Day);
            return $"{day1Name} {delimiter} {day2Name}";
        }
        return DateTimeFormatInfo.CurrentInfo.GetDayName(deadline1.Day);
    }
}
