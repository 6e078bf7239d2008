/*
 * A Button whose content is built in code from an optional Image and an AccessText label instead
 * of coming from a template. SetImage and changes to the properties registered with
 * PropertyChanged all lead to UpdateButton, which rebuilds Content from scratch. The result is
 * text only, image only, or both arranged in a DockPanel according to ImagePosition. The image,
 * its original size, the dock panel and the text element are kept in fields that these methods
 * share. MouseOverColor and PressedColor are only stored here, and DecreaseGradientTransparency is
 * read once in OnApplyTemplate.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace WelvaNia.MellaTor.WpfControls
{
    public class ImageButton : Button
    {
        public static readonly DependencyProperty ImagePositionProperty = DependencyProperty.Register("ImagePosition", typeof (ImagePosition),
                                                                                                      typeof (ImageButton),
                                                                                                      new PropertyMetadata(
                                                                                                          ImagePosition.Left,
                                                                                                          PropertyChanged));

        /// <summary>
        /// When true, UpdateButton gives the image the size passed to SetImage. When false, it sets
        /// both dimensions to NaN so that layout sizes the image.
        /// </summary>
        public static readonly DependencyProperty OriginalSizeProperty = DependencyProperty.Register("OriginalSize", typeof (bool), typeof (ImageButton),
                                                                                                     new PropertyMetadata(
                                                                                                         false, PropertyChanged));

        /// <summary>
        /// Shown through AccessText, so an underscore marks an access key. Both null and empty
        /// count as no text.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof (string), typeof (ImageButton), new PropertyMetadata(null,
                                                                                                                                                        PropertyChanged));

        /// <summary>
        /// The default is 2.5. It is applied only to the side of the text that faces the image, and
        /// only when both text and image are shown.
        /// </summary>
        public static readonly DependencyProperty TextMarginProperty = DependencyProperty.Register("TextMargin", typeof (double), typeof (ImageButton),
                                                                                                    new PropertyMetadata(2.5, PropertyChanged));

        public static readonly DependencyProperty WordWrapProperty = DependencyProperty.Register("WordWrap", typeof (bool), typeof (ImageButton), new PropertyMetadata(
                                                                                                                                                 false,
                                                                                                                                                 PropertyChanged));

        /// <summary>
        /// This property has no change callback, so setting it never rebuilds the content. The same
        /// holds for PressedColor.
        /// </summary>
        public static readonly DependencyProperty MouseOverColorProperty = DependencyProperty.Register("MouseOverColor", typeof (Brush),
                                                                                                       typeof (ImageButton),
                                                                                                       new PropertyMetadata(
                                                                                                           new SolidColorBrush(Colors.Transparent)));

        public static readonly DependencyProperty PressedColorProperty = DependencyProperty.Register("PressedColor", typeof (Brush), typeof (ImageButton),
                                                                                                      new PropertyMetadata(
                                                                                                          new SolidColorBrush(Colors.Transparent)));
        /// <summary>
        /// Created once in the constructor and reused on every rebuild. This is why UpdateButton
        /// detaches them before adding them again.
        /// </summary>
        private DockPanel dockPanel;
        private Image image;
        /// <summary>
        /// Recorded by SetImage and read only when OriginalSize is true.
        /// </summary>
        private Size imageOriginalSize;
        private AccessText textBlock;

        /// <summary>
        /// Builds the centred panel and text element but sets no Content. Content appears only
        /// after SetImage or a change to a property that has the PropertyChanged callback.
        /// </summary>
        public ImageButton()
        {
            dockPanel = new DockPanel();
            dockPanel.VerticalAlignment = VerticalAlignment.Center;
            dockPanel.HorizontalAlignment = HorizontalAlignment.Center;
            dockPanel.LastChildFill = false;
            textBlock = new AccessText();
            textBlock.VerticalAlignment = VerticalAlignment.Center;
            textBlock.HorizontalAlignment = HorizontalAlignment.Center;
            textBlock.TextAlignment = TextAlignment.Center;
        }

        public ImagePosition ImagePosition
        {
            get { return (ImagePosition) GetValue(ImagePositionProperty); }
            set { SetValue(ImagePositionProperty, value); }
        }

        public bool OriginalSize
        {
            get { return (bool) GetValue(OriginalSizeProperty); }
            set { SetValue(OriginalSizeProperty, value); }
        }

        public string Text
        {
            get { return (string) GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public double TextMargin
        {
            get { return (double) GetValue(TextMarginProperty); }
            set { SetValue(TextMarginProperty, value); }
        }

        public bool WordWrap
        {
            get { return (bool) GetValue(WordWrapProperty); }
            set { SetValue(WordWrapProperty, value); }
        }

        /// <summary>
        /// A plain CLR property, not a dependency property. It is read only in OnApplyTemplate, so
        /// setting it after the template has been applied has no effect until the template is
        /// applied again.
        /// </summary>
        public bool DecreaseGradientTransparency { get; set; }

        public Brush MouseOverColor
        {
            get { return (Brush) GetValue(MouseOverColorProperty); }
            set { SetValue(MouseOverColorProperty, value); }
        }

        public Brush PressedColor
        {
            get { return (Brush) GetValue(PressedColorProperty); }
            set { SetValue(PressedColorProperty, value); }
        }

        /// <summary>
        /// Looks for a template part named BackgroundGradient that is a Rectangle filled with a
        /// LinearGradientBrush, and sets that brush's opacity to 0.6. If any of these pieces is
        /// missing, nothing changes.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (DecreaseGradientTransparency)
            {
                var backgroundGradient = GetTemplateChild("BackgroundGradient") as Rectangle;
                if (backgroundGradient != null)
                {
                    var gradient = backgroundGradient.Fill as LinearGradientBrush;
                    if (gradient != null)
                    {
                        gradient.Opacity = 0.6;
                    }
                }
            }
        }

        /// <summary>
        /// A null image is allowed and removes the image from the content. Example: SetImage(img,
        /// new Size(16, 16)) with OriginalSize true gives a 16 by 16 image. The rebuild runs
        /// straight away.
        /// </summary>
        public void SetImage(Image image, Size originalSize)
        {
            this.image = image;
            if (this.image != null)
            {
                this.image.VerticalAlignment = VerticalAlignment.Center;
                this.image.HorizontalAlignment = HorizontalAlignment.Center;
            }
            imageOriginalSize = originalSize;
            UpdateButton();
        }

        /// <summary>
        /// Every property registered with this callback rebuilds the whole content, whatever
        /// changed.
        /// </summary>
        private static void PropertyChanged(object sender, DependencyPropertyChangedEventArgs args)
        {
            (sender as ImageButton).UpdateButton();
        }

        /// <summary>
        /// Clearing Content and the panel's children first detaches the reused image and text
        /// element from their previous parents. WPF allows an element only one parent, so adding
        /// them again without this step would fail.
        /// </summary>
        private void UpdateButton()
        {
            Content = null;
            dockPanel.Children.Clear();
            textBlock.Text = Text;
            // Resets the margin so that one left over from an earlier ImagePosition does not
            // remain in text-only mode.
            textBlock.Margin = new Thickness(0);
            textBlock.TextWrapping = WordWrap ? TextWrapping.Wrap : TextWrapping.NoWrap;

            if (image != null)
            {
                // NaN is WPF's Auto size, so layout falls back to the image's natural or stretched
                // size.
                image.Width = OriginalSize ? imageOriginalSize.Width : double.NaN;
                image.Height = OriginalSize ? imageOriginalSize.Height : double.NaN;
            }

            // Cases: text only shows the text element, image only shows the image, and both shows
            // the dock panel. With neither, Content stays null and the button is empty.
            if (!string.IsNullOrEmpty(Text) && image == null)
            {
                Content = textBlock;
                return;
            }
            if (string.IsNullOrEmpty(Text) && image != null)
            {
                Content = image;
                return;
            }
            if (!string.IsNullOrEmpty(Text) && image != null)
            {
                UpdateDockPanel();
                Content = dockPanel;
            }
        }

        /// <summary>
        /// Each branch docks the two elements on opposite sides and puts TextMargin on the side of
        /// the text that faces the image. Example: Left with TextMargin 2.5 gives the text a margin
        /// of (2.5, 0, 0, 0), with the image docked left and the text docked right. The order in
        /// which children are added sets which one the DockPanel arranges first.
        /// </summary>
        private void UpdateDockPanel()
        {
            switch (ImagePosition)
            {
                case ImagePosition.Left:
                    {
                        textBlock.Margin = new Thickness(TextMargin, 0, 0, 0);
                        DockPanel.SetDock(textBlock, Dock.Right);
                        DockPanel.SetDock(image, Dock.Left);
                        dockPanel.Children.Add(image);
                        dockPanel.Children.Add(textBlock);
                        break;
                    }
                case ImagePosition.Right:
                    {
                        textBlock.Margin = new Thickness(0, 0, TextMargin, 0);
                        DockPanel.SetDock(textBlock, Dock.Left);
                        DockPanel.SetDock(image, Dock.Right);
                        dockPanel.Children.Add(image);
                        dockPanel.Children.Add(textBlock);
                        break;
                    }
                case ImagePosition.Top:
                    {
                        textBlock.Margin = new Thickness(0, TextMargin, 0, 0);
                        DockPanel.SetDock(textBlock, Dock.Bottom);
                        DockPanel.SetDock(image, Dock.Top);
                        dockPanel.Children.Add(textBlock);
                        dockPanel.Children.Add(image);
                        break;
                    }
                case ImagePosition.Bottom:
                    {
                        textBlock.Margin = new Thickness(0, 0, 0, TextMargin);
                        DockPanel.SetDock(textBlock, Dock.Top);
                        DockPanel.SetDock(image, Dock.Bottom);
                        dockPanel.Children.Add(textBlock);
                        dockPanel.Children.Add(image);
                        break;
                    }
            }
        }
    }
}
