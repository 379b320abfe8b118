// Stands in for the DevExpress.LookAndFeel namespace (DevExpress is not served by any registry).
// Written from the program's calls: the chosen skin and style are kept; Windows Forms draws the controls.
using System;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    /// <summary>The look of a control or of the whole program (skin name and style).</summary>
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel(null);

        public UserLookAndFeel(object owner) { Owner = owner; }

        public static UserLookAndFeel Default => defaultLookAndFeel;

        public object Owner { get; }
        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public string ActiveSvgPaletteName { get; set; } = "";
        /// <summary>Whether the compact UI mode is forced on (kept; Windows Forms draws the same).</summary>
        public bool CompactUIModeForced { get; set; }

        public event EventHandler StyleChanged;

        public void SetSkinStyle(string skinName) { SkinName = skinName ?? ""; StyleChanged?.Invoke(this, EventArgs.Empty); }
        public void SetSkinStyle(string skinName, string paletteName) { ActiveSvgPaletteName = paletteName ?? ""; SetSkinStyle(skinName); }
        public void SetSkinStyle(SkinStyle skin) { SetSkinStyle(skin?.SkinName); }
        public void SetSkinStyle(SkinSvgPalette palette) { SetSkinStyle(palette?.SkinName, palette?.PaletteName); }
        public void SetStyle(LookAndFeelStyle style, bool windowsXPTheme, bool useDefault) { Style = style; UseWindowsXPTheme = windowsXPTheme; UseDefaultLookAndFeel = useDefault; StyleChanged?.Invoke(this, EventArgs.Empty); }
        public void Assign(UserLookAndFeel source) { if (source == null) return; SkinName = source.SkinName; Style = source.Style; UseDefaultLookAndFeel = source.UseDefaultLookAndFeel; }
    }

    /// <summary>A named skin.</summary>
    public class SkinStyle
    {
        public SkinStyle(string name) { SkinName = name; }
        public string SkinName { get; }
        public override string ToString() => SkinName;
    }

    public class SkinSvgPalette
    {
        public SkinSvgPalette(string skinName, string paletteName) { SkinName = skinName; PaletteName = paletteName; }
        public string SkinName { get; }
        public string PaletteName { get; }
    }

    /// <summary>A component that sets the program-wide look.</summary>
    public class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(System.ComponentModel.IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}
