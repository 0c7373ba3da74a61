// Три работы просмотрщика через ту же проводку, что и запуск (example/Viewer.cs).
// Тесты одного класса делят сцену замены и не идут параллельно.
using System;
using System.Collections.Generic;
using Xunit;

/// <summary>
/// Opens a fresh scene in each test and checks the starting state, the isolate-and-restore cycle
/// for every part, and that a locked or unknown button is refused.
/// </summary>
public class ViewerTests
{
    private const string EngineStart = "Д-36";

    /// <summary>
    /// Wraps each part name as a one-argument row, so the theory runs once per part.
    /// </summary>
    public static IEnumerable<object[]> Parts()
    {
        foreach (string part in Viewer.Parts)
            yield return new object[] { part };
    }

    [Fact]
    public void Opening_shows_engine_text_all_parts_and_no_locked_button()
    {
        ShowOrHide viewer = Viewer.Open();

        Assert.StartsWith(EngineStart, Viewer.Text());
        Assert.Equal(Viewer.Parts, Viewer.Shown(viewer));
        Assert.Empty(Viewer.Locked(viewer));
    }

    [Theory]
    [MemberData(nameof(Parts))]
    public void Pressing_isolates_the_part_and_pressing_again_restores_the_engine(string part)
    {
        ShowOrHide viewer = Viewer.Open();

        Assert.True(Viewer.Press(part));
        Assert.Equal(new[] { part }, Viewer.Shown(viewer));
        // Every part but the pressed one must be locked, in Parts order.
        Assert.Equal(Array.FindAll(Viewer.Parts, p => p != part), Viewer.Locked(viewer));
        Assert.False(Viewer.Text().StartsWith(EngineStart));

        Assert.True(Viewer.Press(part));
        Assert.Equal(Viewer.Parts, Viewer.Shown(viewer));
        Assert.Empty(Viewer.Locked(viewer));
        Assert.StartsWith(EngineStart, Viewer.Text());

        // A third press isolates again, showing that the toggle keeps working after a restore.
        Assert.True(Viewer.Press(part));
        Assert.Equal(new[] { part }, Viewer.Shown(viewer));
        Assert.Equal(14, Viewer.Locked(viewer).Length);
    }

    [Fact]
    public void Locked_button_press_changes_nothing_and_unknown_part_is_refused()
    {
        ShowOrHide viewer = Viewer.Open();
        Viewer.Press("nozzle");
        string text = Viewer.Text();

        // With nozzle isolated, the casing button is locked, so the press must report false and
        // leave the shown parts and text as they were.
        Assert.False(Viewer.Press("casing"));
        Assert.Equal(new[] { "nozzle" }, Viewer.Shown(viewer));
        Assert.Equal(text, Viewer.Text());

        Assert.Throws<ArgumentException>(() => Viewer.Press("turbine"));
    }
}
