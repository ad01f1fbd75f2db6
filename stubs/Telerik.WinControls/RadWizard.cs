// Stands in for the Telerik WinForms controls: the wizard, its pages and its command buttons on plain Windows Forms controls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A wizard of pages. Each page shows its ContentArea panel between a header (the page's Title, and its Header on
    /// inner pages) and the command area (Back, Next or Finish on the completion page, Cancel, Help). Next raises the
    /// Next event and, unless it is cancelled, moves to the following page; Back moves to the page before; Finish,
    /// Cancel and Help raise their events. Setting SelectedPage shows that page and raises SelectedPageChanged.
    /// </summary>
    public class RadWizard : Control, ISupportInitialize
    {
        private const int CommandAreaHeight = 48;
        private const int OuterPageHeaderHeight = 56;
        private const int InnerPageHeaderHeight = 81;
        private readonly WizardCommandButton _finishButton;
        private WizardPage _selectedPage;
        private bool _initializing;

        public RadWizard()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Pages = new WizardPageCollection(this);
            BackButton = new WizardCommandButton(this, "< Back", (s, e) => GoBack());
            NextButton = new WizardCommandButton(this, "Next >", (s, e) => GoNext());
            _finishButton = new WizardCommandButton(this, "Finish", (s, e) => Finish?.Invoke(this, EventArgs.Empty));
            CancelButton = new WizardCommandButton(this, "Cancel", (s, e) => Cancel?.Invoke(this, EventArgs.Empty));
            HelpButton = new WizardCommandButton(this, "Help", (s, e) => Help?.Invoke(this, EventArgs.Empty));
            Controls.AddRange(new Control[] { BackButton.Button, NextButton.Button, _finishButton.Button, CancelButton.Button, HelpButton.Button });
        }

        public event EventHandler<WizardCancelEventArgs> Next;
        public event EventHandler Cancel;
        public event EventHandler Finish;
        public event EventHandler Help;
        public event EventHandler<SelectedPageChangedEventArgs> SelectedPageChanged;

        public WizardPageCollection Pages { get; }

        public WizardWelcomePage WelcomePage { get; set; }

        public WizardCompletionPage CompletionPage { get; set; }

        public WizardCommandButton BackButton { get; }

        public WizardCommandButton NextButton { get; }

        public WizardCommandButton CancelButton { get; }

        public WizardCommandButton HelpButton { get; }

        /// <summary>
        /// This value is kept but never used, since the stub draws no image. Setting it changes
        /// nothing, unlike Telerik, where it hides the welcome page's image.
        /// </summary>
        public bool HideWelcomeImage { get; set; }

        /// <summary>
        /// This value is kept but never used, because the header draws only Title and Header. In
        /// Telerik, this icon is shown in the header of the inner pages.
        /// </summary>
        public Image PageHeaderIcon { get; set; }

        public string ThemeName { get; set; }

        public WizardPage SelectedPage
        {
            get { return _selectedPage; }
            set
            {
                if (value == _selectedPage)
                {
                    return;
                }
                _selectedPage = value;
                UpdateView();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs());
            }
        }

        public void BeginInit()
        {
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
            if (_selectedPage == null && Pages.Count > 0)
            {
                _selectedPage = WelcomePage ?? Pages[0];
            }
            UpdateView();
        }

        internal void PageAdded(WizardPage page)
        {
            if (!_initializing && _selectedPage == null)
            {
                _selectedPage = page;
            }
            UpdateView();
        }

        internal void UpdateView()
        {
            foreach (WizardPage page in Pages)
            {
                if (page.ContentArea != null && !Controls.Contains(page.ContentArea))
                {
                    Controls.Add(page.ContentArea);
                }
            }
            if (_initializing)
            {
                return;
            }
            int index = Pages.IndexOf(_selectedPage);
            bool onCompletion = _selectedPage != null && _selectedPage == CompletionPage;
            BackButton.Shown = BackButton.Visibility == ElementVisibility.Visible && index > 0;
            NextButton.Shown = NextButton.Visibility == ElementVisibility.Visible && !onCompletion;
            _finishButton.Shown = onCompletion;
            CancelButton.Shown = CancelButton.Visibility == ElementVisibility.Visible;
            HelpButton.Shown = HelpButton.Visibility == ElementVisibility.Visible;
            foreach (WizardPage page in Pages)
            {
                if (page.ContentArea != null)
                {
                    page.ContentArea.Visible = page == _selectedPage;
                }
            }
            PerformLayout();
            Invalidate();
        }

        private int HeaderHeight
        {
            get { return _selectedPage is WizardWelcomePage || _selectedPage is WizardCompletionPage ? OuterPageHeaderHeight : InnerPageHeaderHeight; }
        }

        private void GoNext()
        {
            int index = Pages.IndexOf(_selectedPage);
            WizardPage nextPage = index + 1 < Pages.Count ? Pages[index + 1] : null;
            WizardCancelEventArgs args = new WizardCancelEventArgs();
            Next?.Invoke(this, args);
            if (!args.Cancel && nextPage != null)
            {
                SelectedPage = nextPage;
            }
        }

        /// <summary>
        /// Back raises no event here and moves straight to the previous page. Telerik raises a
        /// Previous event first.
        /// </summary>
        private void GoBack()
        {
            int index = Pages.IndexOf(_selectedPage);
            if (index > 0)
            {
                SelectedPage = Pages[index - 1];
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (_selectedPage != null && _selectedPage.ContentArea != null)
            {
                int top = HeaderHeight;
                _selectedPage.ContentArea.Bounds = new Rectangle(0, top, Width, Math.Max(0, Height - top - CommandAreaHeight));
            }
            const int buttonWidth = 80, buttonHeight = 24, gap = 8;
            int y = Height - CommandAreaHeight + (CommandAreaHeight - buttonHeight) / 2;
            int x = Width - gap;
            foreach (WizardCommandButton button in new[] { CancelButton, _finishButton, NextButton, BackButton })
            {
                if (button.Shown)
                {
                    x -= buttonWidth;
                    button.Button.SetBounds(x, y, buttonWidth, buttonHeight);
                    x -= gap;
                }
            }
            HelpButton.Button.SetBounds(gap, y, buttonWidth, buttonHeight);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(SystemColors.Control);
            int headerHeight = HeaderHeight;
            g.FillRectangle(Brushes.White, 0, 0, Width, headerHeight);
            g.DrawLine(SystemPens.ControlDark, 0, headerHeight - 1, Width, headerHeight - 1);
            g.DrawLine(SystemPens.ControlDark, 0, Height - CommandAreaHeight, Width, Height - CommandAreaHeight);
            if (_selectedPage != null)
            {
                using (Font titleFont = new Font(Font.FontFamily, 12f, FontStyle.Bold))
                {
                    TextRenderer.DrawText(g, _selectedPage.Title, titleFont, new Point(16, 14), SystemColors.ControlText);
                }
                if (headerHeight == InnerPageHeaderHeight)
                {
                    TextRenderer.DrawText(g, _selectedPage.Header, Font, new Point(32, 46), SystemColors.ControlText);
                }
            }
            base.OnPaint(e);
        }
    }

    /// <summary>One of the wizard's command buttons (Back, Next, Cancel, Help).</summary>
    public class WizardCommandButton
    {
        private readonly RadWizard _owner;
        private ElementVisibility _visibility = ElementVisibility.Visible;
        private bool _shown;

        private readonly EventHandler _click;

        internal WizardCommandButton(RadWizard owner, string text, EventHandler click)
        {
            _owner = owner;
            _click = click;
            Button = new Button { Text = text };
            Button.Click += click;
        }

        internal Button Button { get; }

        /// <summary>Whether the wizard shows the button on the selected page.</summary>
        internal bool Shown
        {
            get { return _shown; }
            set { _shown = value; Button.Visible = value; }
        }

        public string Text
        {
            get { return Button.Text; }
            set { Button.Text = value; }
        }

        public bool Enabled
        {
            get { return Button.Enabled; }
            set { Button.Enabled = value; }
        }

        public ElementVisibility Visibility
        {
            get { return _visibility; }
            // Hidden and Collapsed act alike in this stub: either one takes the button out of the
            // command area, and the buttons laid out after it close the gap. In Telerik, Hidden
            // keeps the button's space.
            set { _visibility = value; _owner.UpdateView(); }
        }

        /// <summary>Clicks the button as the user would: nothing happens while it is hidden or disabled.</summary>
        public void PerformClick()
        {
            if (_shown && Button.Enabled)
            {
                _click(Button, EventArgs.Empty);
            }
        }
    }

    public class WizardPage
    {
        private string _title;
        private string _header;
        private Panel _contentArea = new Panel();

        internal RadWizard Owner { get; set; }

        public string Name { get; set; }

        public Panel ContentArea
        {
            get { return _contentArea; }
            set
            {
                if (Owner != null && _contentArea != null && _contentArea != value)
                {
                    Owner.Controls.Remove(_contentArea);
                }
                _contentArea = value;
                Owner?.UpdateView();
            }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; Owner?.Invalidate(); }
        }

        public string Header
        {
            get { return _header; }
            set { _header = value; Owner?.Invalidate(); }
        }
    }

    public class WizardWelcomePage : WizardPage
    {
        public Image Icon { get; set; }

        public ContentAlignment ImageAlignment { get; set; }
    }

    public class WizardCompletionPage : WizardPage
    {
    }

    public class WizardPageCollection : Collection<WizardPage>
    {
        private readonly RadWizard _owner;

        internal WizardPageCollection(RadWizard owner)
        {
            _owner = owner;
        }

        public void AddRange(WizardPage[] pages)
        {
            foreach (WizardPage page in pages)
            {
                Add(page);
            }
        }

        protected override void InsertItem(int index, WizardPage item)
        {
            base.InsertItem(index, item);
            item.Owner = _owner;
            _owner.PageAdded(item);
        }
    }

    public class WizardCancelEventArgs : CancelEventArgs
    {
    }

    /// <summary>
    /// These args carry nothing in this stub. In Telerik they give the previous page and the newly
    /// selected page.
    /// </summary>
    public class SelectedPageChangedEventArgs : EventArgs
    {
    }
}
