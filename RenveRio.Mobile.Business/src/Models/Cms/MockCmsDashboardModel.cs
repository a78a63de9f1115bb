/*
 * Serves a fixed in-memory dashboard of five messages and a small byte cache, and tracks which
 * messages have been marked as read. GetTopMessageAsync reads the shared dashboard and drops every
 * message that IsMessageVisible rejects. It then returns the first remaining disruption, or
 * otherwise the earliest remaining message in list order. MarkMessageAsRead writes a
 * hash-and-timestamp record into _messagesWithHistoryDate, the only state shared between reading
 * and marking, so each call changes what the next GetTopMessageAsync returns. GetDataFromUrlAsync
 * resolves a message's ImageUrl against the keys of _byteCache.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.Cms.Dto;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Models.Cms;

/// <summary>
/// Mock implementation of <see cref="ICmsDashboardModel"/> for testing purposes.
/// </summary>
public class MockCmsDashboardModel : ICmsDashboardModel
{
    /// <summary>
    /// Base64 text that is decoded once per instance into _byteCache under the key Disr; nothing
    /// else reads it directly.
    /// </summary>
    private const string _disr = "/9j/4AAQSkZJRgABAQEASABIAAD/4QgQRXhpZgAASUkqAAgAAAAHABIBAwABAAAAAQAAABoBBQABAAAAYgAAABsBBQABAAAAagAAACgBAwABAAAAAgAAADEBAgANAAAAcgAAADIBAgAUAAAAgAAAAGmHBAABAAAAlAAAAKYAAABIAAAAAQAAAEgAAAABAAAAR0lNUCAyLjEwLjMyAAAyMDI0OjEwOjAzIDA5OjE2OjE0AAEAAaADAAEAAAABAAAAAAAAAAkA/gAEAAEAAAABAAAAAAEEAAEAAACgAAAAAQEEAAEAAAAAAQAAAgEDAAMAAAAYAQAAAwEDAAEAAAAGAAAABgEDAAEAAAAGAAAAFQEDAAEAAAADAAAAAQIEAAEAAAAeAQAAAgIEAAEAAADqBgAAAAAAAAgACAAIAP/Y/+AAEEpGSUYAAQEAAAEAAQAA/9sAQwAIBgYHBgUIBwcHCQkICgwUDQwLCwwZEhMPFB0aHx4dGhwcICQuJyAiLCMcHCg3KSwwMTQ0NB8nOT04MjwuMzQy/9sAQwEJCQkMCwwYDQ0YMiEcITIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIyMjIy/8AAEQgBAACgAwEiAAIRAQMRAf/EAB8AAAEFAQEBAQEBAAAAAAAAAAABAgMEBQYHCAkKC//EALUQAAIBAwMCBAMFBQQEAAABfQECAwAEEQUSITFBBhNRYQcicRQygZGhCCNCscEVUtHwJDNicoIJChYXGBkaJSYnKCkqNDU2Nzg5OkNERUZHSElKU1RVVldYWVpjZGVmZ2hpanN0dXZ3eHl6g4SFhoeIiYqSk5SVlpeYmZqio6Slpqeoqaqys7S1tre4ubrCw8TFxsfIycrS09TV1tfY2drh4uPk5ebn6Onq8fLz9PX29/j5+v/EAB8BAAMBAQEBAQEBAQEAAAAAAAABAgMEBQYHCAkKC//EALURAAIBAgQEAwQHBQQEAAECdwABAgMRBAUhMQYSQVEHYXETIjKBCBRCkaGxwQkjM1LwFWJy0QoWJDThJfEXGBkaJicoKSo1Njc4OTpDREVGR0hJSlNUVVZXWFlaY2RlZmdoaWpzdHV2d3h5eoKDhIWGh4iJipKTlJWWl5iZmqKjpKWmp6ipqrKztLW2t7i5usLDxMXGx8jJytLT1NXW19jZ2uLj5OXm5+jp6vLz9PX29/j5+v/aAAwDAQACEQMRAD8A8looorzD7gKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAooooAKKKKACiiigAoorotJ8C+Jddsxd6bpUlxbk43iRBzjPcj1ppN7ETqRgrydjnaK6XUvh94q0ixkvb/SJIbeMZdzIhwPwauaoaa3CFSE1eDuFFFFIsKKKKACiiigAooooAKKKKACiiigAooooAKKKKACvpL4LSb/BLD+7Pt/8cWvm2voX4DOW8G3wJzi/YD6eXHW9D4zzM2jfD37NHQ/FI48B6h7xsP0NfLNfUXxXbb4EvPdSP/HTXy7TxHxIzyf+FL1/QKKKK5z1wooooAKKKKACiiigAooooAKKKKACiiigAooooAK+gfgKf+KU1Af9PzH/AMcjr5+r374Cn/im9QH/AE+Mf/HI62ofGedmv+7P1Rv/ABdbb4Gn9yR/46a+Yq+lvjK+3wQf9qXH/jrV8008R8RllH8F+oUUUVgesFFFFABRRRQAUUUUAFFFFABRRRQAUUUUAFFFFABXvXwFP/Ei1Bf+nlj/AOOpXgte7/ARv+JVqC/9N2P/AI6lbUPjPOzT/dn6o1fjlMIvBdsD/HeBP/HHr5zr6D+PR/4pDTx/0/r/AOi5K+fKK/xiypWw9/NhRRRWJ6QUUUUAFFFFABRRRQAUUUUAFFFFABRRRQAUUUUAFdl4K+Id54KhnitrGC5EzFj5rEY6en+7XG13Hgr4aXvjXS57621C3tkimMJWVWJJCqc8f71XDmv7u5z4n2Ps/wB98IeNfiXe+NdMgsrmwt7ZIphMGiZiSQGGOf8Aerh69E8UfCTUPC+jPqU+p2s6J1REYHoT3+led0T5r+8LCug4Wobf13CiiioOkKKKKACiiigAooooAKKKKACiiigAooooAKKKKACvbPg14n0PQ/DN7BqmqW1pK94zqkr4JXYgz+YNeJ0VcJ8ruYYnDqvT9m3Y+gvib4w8O6r4QmtrDWLS4nJOI45Mk/Ka+faKKJzc3dk4XCxw8XGLuFFFFQdIUUUUAFFFFABRRRQAUUUUAFFFFABRRRQAUUUUAFFFFABRRRQAUUUUAFFFFABRRRQAUUUUAFFFFABRRRQAUUUUAFFFFABRRRQAUUUUAFFFFABRRRQAUUUUAFFFFABRRRQAUUUUAFFFFABRRRQAUUUUAFFFFABRRRQAUUUUAFFFFABRRRQAUUUUAFFFFABRRRQAUUUUAFFFFABRRRQAUUUUAFFFFABRRRQAUUUUAFFFFABRRRQAUUUUAFFFFABRRRQAUUUUAFFFFABRRRQAUUUUAFFFFAH/2f/hDNFodHRwOi8vbnMuYWRvYmUuY29tL3hhcC8xLjAvADw/eHBhY2tldCBiZWdpbj0i77u/IiBpZD0iVzVNME1wQ2VoaUh6cmVTek5UY3prYzlkIj8+IDx4OnhtcG1ldGEgeG1sbnM6eD0iYWRvYmU6bnM6bWV0YS8iIHg6eG1wdGs9IlhNUCBDb3JlIDQuNC4wLUV4aXYyIj4gPHJkZjpSREYgeG1sbnM6cmRmPSJodHRwOi8vd3d3LnczLm9yZy8xOTk5LzAyLzIyLXJkZi1zeW50YXgtbnMjIj4gPHJkZjpEZXNjcmlwdGlvbiByZGY6YWJvdXQ9IiIgeG1sbnM6eG1wTU09Imh0dHA6Ly9ucy5hZG9iZS5jb20veGFwLzEuMC9tbS8iIHhtbG5zOnN0RXZ0PSJodHRwOi8vbnMuYWRvYmUuY29tL3hhcC8xLjAvc1R5cGUvUmVzb3VyY2VFdmVudCMiIHhtbG5zOmRjPSJodHRwOi8vcHVybC5vcmcvZGMvZWxlbWVudHMvMS4xLyIgeG1sbnM6R0lNUD0iaHR0cDovL3d3dy5naW1wLm9yZy94bXAvIiB4bWxuczp4bXA9Imh0dHA6Ly9ucy5hZG9iZS5jb20veGFwLzEuMC8iIHhtcE1NOkRvY3VtZW50SUQ9ImdpbXA6ZG9jaWQ6Z2ltcDpmMzEzMGFmNy1mMTI1LTQ3OWMtYThhMi1iMzIxMzViYTZkMzIiIHhtcE1NOkluc3RhbmNlSUQ9InhtcC5paWQ6NDkzYmJkMjItMTIzMC00NjBiLWE3YjAtYzAzMDgzY2RhNDU3IiB4bXBNTTpPcmlnaW5hbERvY3VtZW50SUQ9InhtcC5kaWQ6MmMyNDE3ZjMtYjk5ZS00OGJhLWFmMTMtMjI2YmQwMjg3ZWIyIiBkYzpGb3JtYXQ9ImltYWdlL2pwZWciIEdJTVA6QVBJPSIyLjAiIEdJTVA6UGxhdGZvcm09Ik1hYyBPUyIgR0lNUDpUaW1lU3RhbXA9IjE3Mjc5Mzk3NzYzMjQ1MzEiIEdJTVA6VmVyc2lvbj0iMi4xMC4zMiIgeG1wOkNyZWF0b3JUb29sPSJHSU1QIDIuMTAiIHhtcDpNZXRhZGF0YURhdGU9IjIwMjQ6MTA6MDNUMDk6MTY6MTQrMDI6MDAiIHhtcDpNb2RpZnlEYXRlPSIyMDI0OjEwOjAzVDA5OjE2OjE0KzAyOjAwIj4gPHhtcE1NOkhpc3Rvcnk+IDxyZGY6U2VxPiA8cmRmOmxpIHN0RXZ0OmFjdGlvbj0ic2F2ZWQiIHN0RXZ0OmNoYW5nZWQ9Ii8iIHN0RXZ0Omluc3RhbmNlSUQ9InhtcC5paWQ6MmY4N2IzZTEtNjJjZS00NmQ5LTgyNWMtODNhMmFmZGJiMDdhIiBzdEV2dDpzb2Z0d2FyZUFnZW50PSJHaW1wIDIuMTAgKE1hYyBPUykiIHN0RXZ0OndoZW49IjIwMjQtMTAtMDNUMDk6MTY6MTYrMDI6MDAiLz4gPC9yZGY6U2VxPiA8L3htcE1NOkhpc3Rvcnk+IDwvcmRmOkRlc2NyaXB0aW9uPiA8L3JkZjpSREY+IDwveDp4bXBtZXRhPiAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgIDw/eHBhY2tldCBlbmQ9InciPz7/4gKwSUNDX1BST0ZJTEUAAQEAAAKgbGNtcwQwAABtbnRyUkdCIFhZWiAH6AAKAAMABwAPABBhY3NwQVBQTAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA9tYAAQAAAADTLWxjbXMAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA1kZXNjAAABIAAAAEBjcHJ0AAABYAAAADZ3dHB0AAABmAAAABRjaGFkAAABrAAAACxyWFlaAAAB2AAAABRiWFlaAAAB7AAAABRnWFlaAAACAAAAABRyVFJDAAACFAAAACBnVFJDAAACFAAAACBiVFJDAAACFAAAACBjaHJtAAACNAAAACRkbW5kAAACWAAAACRkbWRkAAACfAAAACRtbHVjAAAAAAAAAAEAAAAMZW5VUwAAACQAAAAcAEcASQBNAFAAIABiAHUAaQBsAHQALQBpAG4AIABzAFIARwBCbWx1YwAAAAAAAAABAAAADGVuVVMAAAAaAAAAHABQAHUAYgBsAGkAYwAgAEQAbwBtAGEAaQBuAABYWVogAAAAAAAA9tYAAQAAAADTLXNmMzIAAAAAAAEMQgAABd7///MlAAAHkwAA/ZD///uh///9ogAAA9wAAMBuWFlaIAAAAAAAAG+gAAA49QAAA5BYWVogAAAAAAAAJJ8AAA+EAAC2xFhZWiAAAAAAAABilwAAt4cAABjZcGFyYQAAAAAAAwAAAAJmZgAA8qcAAA1ZAAAT0AAACltjaHJtAAAAAAADAAAAAKPXAABUfAAATM0AAJmaAAAmZwAAD1xtbHVjAAAAAAAAAAEAAAAMZW5VUwAAAAgAAAAcAEcASQBNAFBtbHVjAAAAAAAAAAEAAAAMZW5VUwAAAAgAAAAcAHMAUgBHAEL/2wBDAAMCAgMCAgMDAwMEAwMEBQgFBQQEBQoHBwYIDAoMDAsKCwsNDhIQDQ4RDgsLEBYQERMUFRUVDA8XGBYUGBIUFRT/2wBDAQMEBAUEBQkFBQkUDQsNFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBQUFBT/wgARCACgAGQDAREAAhEBAxEB/8QAGQABAQEBAQEAAAAAAAAAAAAAAAgHBQQG/8QAGwEBAAMBAQEBAAAAAAAAAAAAAAQFBgIDAQf/2gAMAwEAAhADEAAAAcHo/wBUAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAHe7ibHKo5+hacAAAAD6XuHU1jjo0q96AAAAB3+4tS2ONjur3gAAAAHb7i07PyUj1u3AAAAA9f3y073qsmj3QAAAAHZ6j77NzM0wNcAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAB/8QAIBAAAgAFBQEAAAAAAAAAAAAABQYEMAEHEQIDEmAUFv/aAAgBAQABBQLsAGB2yZlvt8OAApazq4sdza4U5a/XB+6NcK0sHXBq7Gvity4OI8kW2vn1I+WFh9uLMvaeIDL/AGH/xAApEQAABAQEBQUAAAAAAAAAAAABAgMEAAURMHE0gbExUWASExQhM2Hw/9oACAEDAQE/AeoHSpkUTKF4hDKZrOVwTMAU/fdx2FW6mAxKs2XXa46y6mA7RKc0Gtxz8B8B2iTBVyOFxQnkIJOcMpb6NQT99fblccGEiJzF4gAxL3zhdwBFDVDTqL//xAAeEQACAgMAAwEAAAAAAAAAAAABAgADERIhMRAgYQQyQEFRcYHBQpHR/9oACAEDAQE/AOKuV2jKLZLtzpsw6ffIFuLzH0MsTNQONOlmL3/sZSi3B+Dv+pqCL216CPo5AnnxPdHz9QRqgVSxiPkMpaKoOhhUgzs70AhFUays1A07U9/aOMrL1lCyrE0Nm8owBbJdORK+H4iPVzFrAe0DC9zFdCLbTT18N//Z";
    /// <summary>
    /// Second Base64 payload, stored in _byteCache under Prom2. Decoding happens in the field
    /// initializer below, so text that is not valid Base64 would make constructing the class throw
    /// a FormatException.
    /// </summary>
    private const string _prom2 = "/9j/4AAQSkZJRgABAQEASABIAAD/2wCEAAcFBQYFBAcGBQYIBwcIChELCgkJChUPEAwRGBUaGRgVGBcbHichGx0lHRcYIi4iJSgpKywrGiAvMy8qMicqKyoBBwgICgkKFAsLFCocGBwqKioqKioqKioqKioqKioqKioqKioqKioqKioqKioqKioqKioqKioqKioqKioqKioqKv/CABEIAKAAZAMBIgACEQEDEQH/xAAcAAEAAgMBAQEAAAAAAAAAAAADBAUCBgcAAQj/2gAIAQEAAAAA3QzKN9OTFj+97ZTMouRk8YkTYDM4eZmcyNl61Mziy8fvkhfD28yMvg63Q7BZVGHVI54wvcd1N7vqdHN6JHPGJjzvUy+dOg3G2wDnc52Wm5vW2W1Xlzbbamjat7Wq3GKvZgsd2m8nTRa+25thL/QLprC3R8/9ufCrq0tuyQqn5XVuspe6FfdlrreLVTiGOWeu6H0TeJB1E4ox4Hh4pE20goGJ4nhgRHuhmZHiJGZnuRGeGJ44GRjvBmZgRYEZnuxkZmZGZnhuYhgZkZ4F4//EABoBAAMBAQEBAAAAAAAAAAAAAAECBAMFAAb/2gAIAQIQAAAAsJxztM7Fo7/T5it19w0ptsyfkab69Lmt8k30+dvJk6bcui+KfoFixMxYljMWJY//xAAZAQADAQEBAAAAAAAAAAAAAAAAAQIDBAX/2gAIAQMQAAAAsLqCGGsKbc1JpTzzYlWW959R5177vgOqJ3vgGA5BgSwYf//EACoQAAEEAgEEAgEDBQAAAAAAAAIAAQMEBQYRBxITISIxFBAyQRUgIyY0/9oACAEBAAEIACZOyJkTKL2UyJk/LPyzW47ItHkbVSSqQ939hMiZEyJlA3ynRMiZEyqWBFirWrNc6tg4ZEMJP9tCDImRMiZEyrtyVlEyJkTLscvqzF5qFWYxFh+v0K5IntyIrciK2aimlieZyf2LOvERfX47N+5xZvqRuMYDO7cJ3Zm5d7ETPwi8qLyovKiaVExvwxeABdWp4KkDzW7u/a3Ud2a11QhciDHa/tcOz1iBTCXjLxmUpP8ALtP+SZAPwdSj+1OzKTt7m5IQddTHnLbmislBGRdz1oTeRvxMFPawe4Up8gQ8OmLy5D8Zhx4u3sjFCYjG7lJIBMPaRij8buzqeWKCJzLqdSDIYmtk4KElOHW3yAybHZOvH+PNHcyGpOd3A5Jsxr9O8qw87AzJ29qzkirT3jmiv3MpjbEtXGnnYMG0+Zx92LJ42G7XyGWsDuOSuLZ8vUxrVa08NqrsEeRwKwBePJWMbatwFGRC+DthPm7MMvTuydWxk8FYqt/sTIg+XrP/APDsiGPLvqOKlxGsvmrPbZt4G/VqazCNm9r2Os56W828Piu2jmJtGvNY3SW/a3SKPHbkdzH3v6BLkyyJNsVeg5NQ1vYSqbvQy963qZ18s12i7LP+6OycYa5XLV8bG9azWg+IYyvBY16oUr0Ki6lWnpliq9Hp0zz5e/Da3/DxSYIbVdwaeMXOKtNIXZBZoTQQNFa6f5ws/pNG3Nfx0rXCev8AjjYkydecOneKDtEpunOJB28MGMhxWHo0aZRktkpvleqGJoFpNXx7ZsXbPSgu4+zVtywnUuzVptcq2c7naeIi3fRz1iWGal0azX42avYWROLMRkrx2IX7JhqWackjUctiL2WliK0+pSrC4Asvt+Xki1XANZly9hTa5atGPl3jAyYLLwmfSzZ8HrmRuDna16nkInmxwarg4c5HmIETksyXMVdEXL+iLj7nKR4Davi4rNeq45TGVio1JAuyGzn/AI9x16bZMN2QY3p5sl6Vo5tR1Cpq5nPBXsMY+0RCs67PDX4Lt4ZG48IuxP2onFE4ruFOQ/wT8H3hDkSjf5hlou1HVZ/rIY07EI+I6nc/LlWBPEzfTxs32UYpxFk7C/0cLP8AZVxR12/h6/tEKIUQohRCiFE8Yjy5SQIpIEUkKI4ERwpzh59GJOXxIDRAaIDXYTv7eJFEvGLN8iAEQAiAEQAiZmdFMimTzIpkUykLuRekSJEiRJ0QkiYm+y5RcouUXKLlFyiRMiZ0TEnF+UUakhYxcSegKKgKKgKKgKKgyKiyKiyKiyKiyeAmbhPHw/v/xAA+EAABBAADBAYHBQYHAAAAAAABAAIDEQQSITFBkZIQE1FhgaEFIjJCUnGxFCAjU2JUk6Ky0eEwM0OCg8Hw/9oACAEBAAk/APufmn6DoJB+aBJGjcQ0es359oRD436skaba4f4P5x+g+5rhpDr+g/EFtado2Ebj0aIX938930H3Ba9tlxOPbWo8ihXTgsRyrBYjlWDxHKsHPyrCTHPKXj1dgof0W8Whp2rVCl70pI8AB0aBPHgr51fOr51fOromvatCz3qaOCJu18rw1o8Ssf8AaXfDhoy/z2ea9EzSEe9iJAwcBaw5wmJwjQJIC7NoffB3gngvarRDmdak4NHR8TvqviCCZ7495Et8LTi/DtjYYW36oBG2vnabrW7RROc+7AjbeqifA3GXDJnFWHHQ13OroFXfreexSuvuAWblKsDMfdParIzD3Ss3KU1/thMJA70wNfh3dTJQ2B2rTxHmvR8WKxEcuSTrSSGg7DXlVInCZmVlgiIcXXda+yMteLkJPtGGlzxzOzHMHbaLtTTgNq9qWMdYOx40cOIK7D9OhzG4fBwmRxLSTQFkr0Z6Rwl4V8mGmmw/Vte9zTlLS4kXdVawOKx+NOIcOrwkbJS1tCjUdACwdptZskuYZXtyuaWuLSCNxBBWPmbDgMZh4IomvPVFpyh4c3YfaOu0UnuEuKeeqAF2G7b4hF3XS4XO226A36uvbYtNuPEAsfG4WL7K+dqVrpIszXsawMFB2oJ2EGrI/TVnYmTNhmqKVxI6sEirburSqGulm0afBJ10YPYTlcOIB8V2H6dH7BJ/KsZhoGx4KMzNxEJeHN6sGxX0WPwUuBIcBHh8OWOLtmt7FiI4nvnxRaHvAv8AHf2rHYYsxEzZJWmcbq3X3LEvkna8QQMiIe07S6gNSf7LJFH1TtXPymOhTfndkV4qRjo5XidjmOBAJOo0/UPNSyySyBrjBFEKB0Ja5xGyxqFg4Y3uJJfK4yvJO36BaxyTdRiszMuaN/qk13aHwUmeIA5one03Tcd46P2CT+VPe0/ZIrpp+AJ7yDoBkIAUMcv42KovYDQ69/asJh/3Tf6KoC3rJB1QDdtDz1TGyt6kPcJWh1OzVeu/UqFkbsO+n5GgW12l6dhpXdURZAtRmzsDG1fDVNDC9pAFix4bk/NiI29RMd+dmh46HxUZcx3rabu5AuZLBkeL2g0CvSPpRkdgX9poNGzsXpf0lLe3Liwa4BB5ihY4NLzmcbdZJPzKaeCbbI4myPH6QXPP0CH+XIWaDZcjj/0o3Fk0ZjzBpIbY+t6oZXscQQe0Gip3YaPEOqR0LaIaASTpv039qOIxODmBtz2W6Nw+IgVRvb8078PFs+0wi/fbo7iK4dHtPblca2hRQSYeV2TW7IreNiwmBijcfdDmkjddBGBoiaWsaxzxQJs/NOj/AHr0+PqsA4YbOZHUX76O01R4prJcuOfAwvlc1vqk3oNTt3lSRkgZWgSOAaOwAaBZSydmcObddjhr4FM6p+Ka1sWNyFwjA2sNagHQ33arEw4nDuNB8Tw5pXoyGHHxh2WWIFm0UTlGhNd3R9Ef9Xs/SV3bUW8VJE2avUdJq0HvA1KxWGxM5ffWQRCIEaVY3nbqp4JpHzvkD4Iwz1XGwCBtIGl70SBuvanh2Kw5zxNecucHRzb/APbFh48DGNHTYh4PBo1JWLxGJxbgWSue/Kw/8Y08TZR/t0MbyoV+N2V7pQ3Dcm34JteBTf4UwcqYOVAciaOCJY7tCH+5o2+CeB3XSjA8UAHxuzgfFps8003Q2FXxTncU5x8Vm5kCfm5N81HfiovNMrxTB9w9OYeKJ4oniieKJ4oniiVIAOzRTDgFKOAUo4BTAd9BYlvKsS3lUzT30pGqQKQKQIg+KEfFBnFBnFBnFBnFZR8nJw5k4cycOZOHMnDmRHMnDmQk8l1g4LPxCz8Qs/ELPxCz8Qs/ELPxCz8Qs/EISIPUQ51EKP61A7nUDuZQO5lA7mUDuZQO5lA7mUDuZQu5lET83KL+Jf/EADYRAAIAAwQGBwYHAAAAAAAAAAECAAMRBBIhMQUQE0FRsRQiQmFxgcEgMpHR4fEjQENSYqHw/9oACAECAQE/ANQifZ5c8C9gRkRgR4H0yO8GJE6YHMid7wxB/cOPcRvHeCMDQa6wNVqFJklhne5q1fn5ew04K1wAk50H1oP7jbEe8hHwPIkxKRpyXkPxiZZQAJjGpX7cvXVSLXpDo7XAhJwx7IqaVJ3Ab4s9oS1zLrqbw7S1CnLJhQ78uNYaUpRihYkfyb0MaPLBApwqOUK1W60Yg0Or9ZvAc2hQAwAiShluLh+0NeQ1JqRjAXeozi3XpTiYu+FmowBrGlLPpF7Qr2Q0WgrjTefnGjpGkltZe0nqUwFQccPrAcKCxiaXc0AoOP8AvWkLMd7Iyyz1gCAeHA+XpC2h+jCRPJZh2t58R4ajlAyi0aN25P4ziprgeWFQO6sWWxdHYttGavE4eQoKQt+XXZmlYmyphNTjGzbh+W//xAApEQACAQMCAwgDAAAAAAAAAAABAgADERIhMRAgYQQyQEFRcYHBQpHR/9oACAEDAQE/AOKuV2jKLZLtzpsw6ffIFuLzH0MsTNQONOlmL3/sZSi3B+Dv+pqCL216CPo5AnnxPdHz9QRqgVSxiPkMpaKoOhhUgzs70AhFUays1A07U9/aOMrL1lCyrE0Nm8owBbJdORK+H4iPVzFrAe0DC9zFdCLbTT18N//Z";
    /// <summary>
    /// Maps ImageUrl keys used by the messages to decoded bytes. Only Disr and Prom2 are present,
    /// so messages whose ImageUrl is Prom1 resolve to null in GetDataFromUrlAsync.
    /// </summary>
    private readonly Dictionary<string, byte[]> _byteCache = new()
    {
        { "Disr", Convert.FromBase64String(_disr) },
        { "Prom2", Convert.FromBase64String(_prom2) },
    };
    /// <summary>
    /// The single dashboard instance returned by every GetDashboardAsync call, so all callers
    /// receive the same message objects. List order matters, because among messages of equal rank
    /// GetTopMessageAsync picks the earliest one.
    /// </summary>
    private readonly Dashboard _dashboard = new()
    {
        Messages =
        [
            new Message
            {
                // The only Disruption entry. It ranks 0 in GetTopMessageAsync and is therefore
                // returned first while it is visible, wherever it sits in the list.
                MessageType = MessageType.Disruption,
                Title = "Disruption ⚠️",
                Text =
                    "Lorem ipsum dolor sit amet, consetetur sadipscing elitr, sed diam nonumy eirmod tempor invidunt ut labore et dolore magna aliquyam.",
                Link = "https://www.company.example/de/pages/app-faq",
                ImageUrl = "Disr",
            },
            new Message
            {
                MessageType = MessageType.Promotion,
                Title = "Promotion 1 📲 Menu/News",
                Text =
                    "Lorem ipsum dolor sit amet, consetetur sadipscing elitr, sed diam nonumy eirmod tempor invidunt ut labore et dolore magna aliquyam erat, sed diam voluptua. At vero eos et accusam et justo duo dolores et ea rebum. Stet clita kasd gubergren, no sea takimata sanctus est Lorem ipsum dolor sit amet.",
                Link = "sellevex://news",
                ImageUrl = "Prom1",
            },
            new Message
            {
                MessageType = MessageType.Promotion,
                Title = "Promotion 2 🌎 External",
                Text =
                    "Lorem ipsum dolor sit amet, consetetur sadipscing elitr, sed diam nonumy eirmod tempor invidunt ut labore et dolore magna aliquyam erat, sed diam voluptua.",
                Link = "external-https://www.company.example",
                ImageUrl = "Prom2",
            },
            new Message
            {
                MessageType = MessageType.Promotion,
                Title = "Promotion 2 🔗 Internal",
                Text =
                    "Lorem ipsum dolor sit amet, consetetur sadipscing elitr, sed diam nonumy eirmod tempor invidunt ut labore et dolore magna aliquyam erat, sed diam voluptua.",
                Link = "internal-https://www.company.example",
                ImageUrl = "Prom1",
            },
            new Message
            {
                MessageType = MessageType.Promotion,
                Title = "Promotion 3",
                Text =
                    "Lorem ipsum dolor sit amet, consetetur sadipscing elitr.",
            }
        ],
    };

    /// <summary>
    /// Read records keyed by message hash, kept oldest first and capped at 10 by MarkMessageAsRead.
    /// The field starts empty rather than null, so every message is visible on a fresh instance;
    /// the null checks below still cover the nullable type.
    /// </summary>
    private IReadOnlyCollection<StoredMessage>? _messagesWithHistoryDate = [];
    
    /// <summary>
    /// Initializes a new instance of <see cref="MockCmsDashboardModel"/> class.
    /// </summary>
    /// <param name="serviceProvider">The service provider.</param>
    public MockCmsDashboardModel(IServiceProvider serviceProvider)
    {
    }

    /// <summary>Gets the CMS dashboard content.</summary>
    /// <param name="imageWidth">Width in pixels of where the image will be displayed.</param>
    /// <returns>
    ///   <para>Task.</para>
    /// </returns>
    public async ValueTask<Dashboard?> GetDashboardAsync(double imageWidth = 0) => _dashboard;

    /// <summary>
    /// Looks up the given string as a key in _byteCache and fetches nothing. For example, Disr
    /// returns its decoded bytes and Prom1 returns null, both as already-completed tasks. The match
    /// is exact and case-sensitive, because the dictionary uses the default string comparer.
    /// </summary>
    public Task<byte[]?> GetDataFromUrlAsync(string url) =>
        _byteCache.TryGetValue(url, out var value) ? Task.FromResult<byte[]?>(value) : Task.FromResult<byte[]?>(null);

    /// <summary>
    /// Gets the top most and non expired <see cref="Message"/> to be shown in the UI.
    /// </summary>
    public async ValueTask<Message?> GetTopMessageAsync(double imageWidth = 0)
    {
        // Always receives the shared _dashboard; the width is passed along but GetDashboardAsync
        // does not use it.
        var dashboard = await GetDashboardAsync(imageWidth);

        // Filtering runs IsMessageVisible once per message, hashing each message and scanning the
        // stored records. ToList materializes the result, so the count check and MinBy do not run
        // that filter again.
        var mapped = dashboard?.Messages.Where(IsMessageVisible).ToList();
        // MinBy keeps the first element with the smallest key, so a visible disruption (key 0)
        // wins, and otherwise the earliest promotion (key 1) does. Trace on a fresh instance: all
        // five messages are visible, so the disruption is returned. Once it is marked read, the
        // next call returns Promotion 1. After all five are marked, the list is empty and null is
        // returned. A null dashboard also yields null.
        return mapped is { Count: > 0 } ? mapped.MinBy(x => MessageType.Disruption.Equals(x.MessageType) ? 0 : 1) : null;
    }

    /// <summary>
    /// Decides visibility from the read records alone; the message's own fields matter only through
    /// its hash and its MessageType.
    /// </summary>
    private bool IsMessageVisible(Message newMessage)
    {
        // Must be computed the same way as in MarkMessageAsRead, or a marked message would never
        // match its record.
        var newMessageHash = Hashing.Md5Base64Encoded(newMessage);
        // The first record with an equal hash, or null when the message was never marked or its
        // record has been trimmed away.
        var markedMessage = _messagesWithHistoryDate?.FirstOrDefault(item => item.Hash == newMessageHash);

        // Unmarked messages are shown. A marked message is shown again only if its record has
        // expired and it is a disruption. Because HasTimestampExpired returns false, every marked
        // message stays hidden, promotions included.
        return markedMessage == null || (HasTimestampExpired(markedMessage)
            && MessageType.Disruption.Equals(newMessage.MessageType));
    }

    /// <summary>
    /// Ignores the record and its TimeStamp and returns false for every input, so the second branch
    /// of IsMessageVisible is never true.
    /// </summary>
    private bool HasTimestampExpired(StoredMessage markedMessage)
    {
        return false;
    }

    /// <summary>
    /// Marks a message as read in the model.
    /// </summary>
    /// <param name="message">The <see cref="Message"/>.</param>
    public void MarkMessageAsRead(Message? message)
    {
        // A null message is a no-op and leaves the records untouched.
        if (message == null)
            return;

        // Uses the same hashing as IsMessageVisible, so the record written here is the one that
        // hides the message there.
        var messageHashCode = Hashing.Md5Base64Encoded(message);
        // Local copy of the field reference; the field is written back once, at the end of the
        // method.
        var messagesStored = _messagesWithHistoryDate;

        // Search if the message was already seen and detect if there is a need to update date.
        var msgToEdit = messagesStored?.FirstOrDefault(item => item.Hash == messageHashCode);
        
        // An existing record only has its TimeStamp refreshed and keeps its place in the list.
        // Eviction order therefore follows when a message was first marked, not when it was last
        // marked.
        if (msgToEdit != null)
        {
            // Mutates the stored record in place, so the collection itself does not change. Since
            // HasTimestampExpired ignores the timestamp, this refresh has no effect on visibility
            // within this class.
            msgToEdit.TimeStamp = DateTimeOffsetProvider.UtcNow;
        }
        else
        {
            // Message isn't store, add to list and limit the list to 10. Therefore, max 10 messages could be show in micro cycle
            
            var t = TrimToMaxCount(messagesStored, 10).ToList();
            // Appended at the end, which keeps the list oldest first so TrimToMaxCount drops the
            // earliest records. Example: with 10 records, trimming keeps the last 9 and this add
            // brings the count back to 10. With 3 records nothing is dropped and the count becomes
            // 4.
            t.Add(new StoredMessage(messageHashCode, DateTimeOffsetProvider.UtcNow));

            // A new list replaces the old collection instead of modifying it, so anyone still
            // holding the previous collection does not see the added record.
            messagesStored = t;
        }

        // For an existing record this writes back the same reference; for a new one it publishes
        // the rebuilt list.
        _messagesWithHistoryDate = messagesStored;
    }

    /// <summary>
    /// Keeps at most maxCount - 1 of the newest records, leaving room for one addition. The skip
    /// count is Count - (maxCount - 1), clamped at zero; with maxCount 10 and 12 records it skips 3
    /// and keeps 9. A null input yields an empty sequence, so the first mark on a null field
    /// produces a single record. The input is enumerated twice, once for Count and once for Skip.
    /// </summary>
    private IEnumerable<StoredMessage> TrimToMaxCount(IEnumerable<StoredMessage>? messages, int maxCount) =>
        messages?.Skip(Math.Max(0, messages.Count() - (maxCount - 1))) ?? Enumerable.Empty<StoredMessage>();
}
