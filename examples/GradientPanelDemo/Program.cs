using System;
using Borland.Vcl;
using GradientPanelUnit;

// Shows one TGradientPanel per gradient style, with captions in each alignment, text indent and
// bevels. Drag a panel with the left button to move it; the last one moves the whole window.
// The window stays until it is closed.
static class Program
{
    [STAThread]
    static void Main()
    {
        TForm Form = new TForm(null);
        Form.Caption = "Gradient panels";
        Form.Width = 640;
        Form.Height = 400;
        TGradientStyle[] Styles = (TGradientStyle[])Enum.GetValues(typeof(TGradientStyle));
        TAlignment[] Alignments = { TAlignment.taLeftJustify, TAlignment.taCenter, TAlignment.taRightJustify };
        for (int i = 0; i < Styles.Length; i++)
        {
            TGradientPanel Panel = new TGradientPanel(Form);
            Panel.Parent = Form;
            Panel.Left = 10 + i % 3 * 205;
            Panel.Top = 10 + i / 3 * 175;
            Panel.Width = 195;
            Panel.Height = 165;
            Panel.GradientStyle = Styles[i];
            Panel.BeginColor = (TColor)0x00C08000;
            Panel.EndColor = (TColor)0x0000E0FF;
            Panel.Caption = Styles[i].ToString();
            Panel.Alignment = Alignments[i % 3];
            Panel.TextIndent = 6;
            Panel.BevelOuter = i % 2 == 0 ? TBevelCut.bvRaised : TBevelCut.bvLowered;
            Panel.BevelInner = i < 3 ? TBevelCut.bvNone : TBevelCut.bvLowered;
            Panel.BevelWidth = 2;
            Panel.MoveWho = i == Styles.Length - 1 ? TWhoToMove.mwParent : TWhoToMove.mwSelf;
        }
        Form.ShowModal();
        Form.Free();
    }
}
