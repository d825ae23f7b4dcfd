// The start, standing in for what Android does at launch: it creates the app's Application, runs OnCreate and starts the
// MainLauncher activity (through the Android stand-in's host), then prints the screen after each action and reads the
// user's actions from standard input, one a line.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Host;
using Android.Views;
using Android.Widget;
using AlertDialog = Android.Support.V7.App.AlertDialog;
using RecyclerView = Android.Support.V7.Widget.RecyclerView;

static class Program
{
    const string Help = "actions: type ID TEXT | click ID | longclick ID | check ID | select ID POS | row ID POS | longrow ID POS | menu ID | done ID | back"
        + " | dialog positive|negative|neutral|POS | snackbar | notification N | answer FILE | answer LAT LNG | date Y M D | network on|off | wait SECONDS | quit";

    static int toastsShown, postedShown;

    /// <summary>
    /// Where Android starts the app from its launcher and takes touches, here the assembly is
    /// loaded by name and each line of standard input is one user action; an empty line, a line
    /// starting with #, or quit is no action, and an action that throws prints its message after
    /// "!", unwrapping a TargetInvocationException to its inner exception, and reading goes on.
    /// </summary>
    static void Main()
    {
        Device.Start(Assembly.Load("MelviTix"));
        Print();
        Console.WriteLine(Help);
        string line;
        while (!Device.Ended && (line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line == "" || line.StartsWith("#"))
                continue;
            if (line == "quit")
                break;
            Console.WriteLine("> " + line);
            try
            {
                Act(line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries));
            }
            catch (Exception e)
            {
                Console.WriteLine("! " + (e is TargetInvocationException t ? t.InnerException : e).Message);
            }
            Device.WaitIdle();
            Print();
        }
    }

    static void Act(string[] a)
    {
        int Int(int i) => int.Parse(a[i], CultureInfo.InvariantCulture);
        switch (a[0])
        {
            case "type": Device.TypeText((TextView)Find(a[1]), a.Length > 2 ? a[2] : ""); break;
            case "click": Device.Click(Find(a[1])); break;
            case "longclick": Device.LongClick(Find(a[1])); break;
            case "check": Device.Click(Find(a[1])); break;
            case "select": Device.Select((AdapterView)Find(a[1]), Int(2)); break;
            case "row": Device.Click(((RecyclerView)Find(a[1])).GetChildAt(Int(2))); break;
            case "longrow": Device.LongClick(((RecyclerView)Find(a[1])).GetChildAt(Int(2))); break;
            case "menu": Device.Menu(a[1] == "home" ? Android.Resource.Id.Home : Device.Id(a[1])); break;
            case "done": Device.Done((TextView)Find(a[1])); break;
            case "back": Device.Back(); break;
            case "dialog":
                Device.PressDialog(a[1] switch { "positive" => -1, "negative" => -2, "neutral" => -3, _ => Int(1) });
                break;
            case "snackbar": Device.PressSnackbar(); break;
            case "notification": Device.PressNotification(Int(1)); break;
            case "answer":
                var rest = string.Join(' ', a.Skip(1)).Split(' ');
                if (rest.Length == 2 && double.TryParse(rest[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var lat))
                    Device.AnswerPlace(lat, double.Parse(rest[1], CultureInfo.InvariantCulture));
                else if (File.Exists(rest[0]))
                    Device.AnswerFile(rest[0]);
                else
                    Device.AnswerAccount(rest[0]);
                break;
            case "date":
                var d = string.Join(' ', a.Skip(1)).Split(' ').Select(int.Parse).ToArray();
                Device.Date(d[0], d[1], d[2]);
                break;
            case "network":
                Plugin.Connectivity.ConnectivityImplementation.Connected = a[1] == "on";
                Device.SendBroadcast(new Intent(Android.Net.ConnectivityManager.ConnectivityAction).PutExtra(Android.Net.ConnectivityManager.ExtraNoConnectivity, a[1] != "on"));
                break;
            case "wait": Thread.Sleep(TimeSpan.FromSeconds(double.Parse(a[1], CultureInfo.InvariantCulture))); break;
            default: throw new ArgumentException("unknown action: " + a[0] + "\n" + Help);
        }
    }

    static View Find(string id) => Device.Find(Device.Id(id)) ?? throw new ArgumentException("no view " + id + " on this screen");

    static void Print() => Device.Run(() =>
    {
        var activity = Device.Current;
        Console.WriteLine($"== {activity?.GetType().Name ?? "(no activity)"} ==");
        if (activity != null)
            foreach (var v in Device.Tree(Device.Root(activity)).Where(v => v.Id > 0 && Device.Name(v.Id) != null))
            {
                Console.WriteLine($"  {Device.Name(v.Id),-24} {Describe(v)}");
                if (v is RecyclerView list)
                    for (var i = 0; i < list.ChildCount; i++)
                        Console.WriteLine($"    row {i}: " + string.Join(" | ", Device.Tree(list.GetChildAt(i)).OfType<TextView>().Where(t => t.IsShown && !string.IsNullOrEmpty(t.Text)).Select(t => t.Text)));
            }
        if (Device.Dialog is Android.App.Dialog dialog)
        {
            Console.WriteLine("  [dialog] " + dialog.GetType().Name);
            if (dialog is AlertDialog alert)
            {
                Console.WriteLine($"    {alert.Title}: {alert.Message}");
                for (var i = 0; i < (alert.Items?.Length ?? 0); i++)
                    Console.WriteLine($"    {i}: {alert.Items[i]}");
                foreach (var (name, which) in new[] { ("positive", DialogButtonType.Positive), ("negative", DialogButtonType.Negative), ("neutral", DialogButtonType.Neutral) })
                    if (alert.ButtonText(which) is string text)
                        Console.WriteLine($"    {name}: {text}");
            }
        }
        if (Device.Snackbar is Android.Support.Design.Widget.Snackbar bar)
            Console.WriteLine($"  [snackbar] {bar.Text}" + (bar.ActionText == null ? "" : $" [{bar.ActionText}]"));
        var toasts = Device.Toasts;
        foreach (var toast in toasts.Skip(toastsShown))
            Console.WriteLine("  [toast] " + toast.Text);
        toastsShown = toasts.Count;
        string Note(Android.App.Notification n) => $"{n.ContentTitle}: {n.ContentText}" + (n.ProgressMax > 0 ? $" ({n.Progress}/{n.ProgressMax})" : "");
        var shown = Device.Notifications;
        var posted = Device.Posted;
        foreach (var (id, n) in posted.Skip(postedShown).Where(p => !(shown.TryGetValue(p.Id, out var s) && s == p.Notification)))
            Console.WriteLine($"  [notification {id}, gone by] {Note(n)}");
        postedShown = posted.Count;
        foreach (var n in shown)
            Console.WriteLine($"  [notification {n.Key}] {Note(n.Value)}");
        if (Device.Request is OutsideRequest request)
            Console.WriteLine($"  [waiting for the user's answer] {request.Intent.Action}");
    });

    static string Describe(View v)
    {
        var text = v switch
        {
            EditText e => $"\"{e.Text}\"" + (string.IsNullOrEmpty(e.Error) ? "" : $" error: {e.Error}"),
            TextView t => $"\"{t.Text}\"",
            Spinner s => $"selected {s.SelectedItemPosition}" + (s.SelectedItemPosition < 0 ? "" : $" \"{s.GetItemAtPosition(s.SelectedItemPosition)}\" of {s.Count}"),
            Android.Webkit.WebView w => w.Url,
            Android.Support.Design.Widget.CollapsingToolbarLayout c => $"\"{c.Title}\"",
            ImageView { Drawable: blocke.TextDrawable.TextDrawable l } => $"letter \"{l.Text}\"",
            ImageView { Drawable: not null } i => "image" + (i.Drawable.ToString() is var d && d.StartsWith("Drawable/") ? " " + d.Substring(9) : ""),
            _ => "",
        };
        var state = (v as CompoundButton)?.Checked == true ? " checked" : "";
        var background = v.Background is Android.Graphics.Drawables.ColorDrawable bg ? " background " + bg.Color : "";
        return $"{v.GetType().Name} {text}{state}{background}{(v.Enabled ? "" : " disabled")}{(v.IsShown ? "" : " hidden")}".TrimEnd();
    }
}
