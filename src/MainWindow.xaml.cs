/*
 * Three button handlers work on one RichTextBox, rtb. The first appends a paragraph holding a red
 * run, a link and an inline TextBlock, then a block holding a Grid with an image above a caption.
 * The second reports which element holds the caret, and the third replaces the selection with a
 * new run.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace WpfApplication6
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void btnAddElement_Click_1(object sender, RoutedEventArgs e)
        {
            //很明白吧，就是直接操作XAML部分就行
            Paragraph test = new Paragraph();
            Run myText = new Run();
            myText.Text = "我是红色的Run";
            myText.Background = new SolidColorBrush(Colors.Red);//这里设置背景色为红色，你可以设置前景色，大小，文字....随你喜欢
            test.Inlines.Add(myText);
            Hyperlink hp = new Hyperlink();
            hp.Inlines.Add("我是博客园主页的链接");

            // The link's address is opened by starting a process with it as FileName when the left
            // mouse button is pressed on the link text.
            hp.MouseLeftButtonDown += (s, arg) =>
            {
                new Process
                {
                    StartInfo =
                    {
                        FileName = "http://www.cnblogs.com"
                    }
                }.Start();
            };

            test.Inlines.Add(hp);

            InlineUIContainer container = new InlineUIContainer();
            // An InlineUIContainer takes a single Child element.
            container.Child = new TextBlock { Text = "我是的TextBlock，哈哈" };//注意只能有一个 啊
            test.Inlines.Add(container);

            rtb.Document.Blocks.Add(test);//添加到文档里面去
            
            Grid myGrid = new Grid();

            RowDefinition rowOne = new RowDefinition();
            myGrid.RowDefinitions.Add(rowOne);
            RowDefinition rowTwo = new RowDefinition();
            myGrid.RowDefinitions.Add(rowTwo);

            // This fixed height only lasts until the binding below replaces it.
            rowTwo.Height = new GridLength(100);

            //设置图片
            Image myImage = new Image();
            myImage.Source = new BitmapImage(new Uri("Images/vs.png", UriKind.Relative));
            myImage.Height = 30;
            myImage.SetValue(Grid.RowProperty, 0);
            myGrid.Children.Add(myImage);

            myImage.Visibility = Visibility.Visible;
            // The second row's Height is bound to the image's Height, so the caption row takes the
            // image's 30 instead of the fixed 100.
            rowTwo.SetBinding(RowDefinition.HeightProperty, new Binding("Height") { Source = myImage });

            //设置Description
            TextBlock myDescription = new TextBlock();
            myDescription.Text = "我是图片说明";
            myDescription.SetValue(Grid.RowProperty, 1);
            myGrid.Children.Add(myDescription);

            BlockUIContainer blockContainer = new BlockUIContainer(myGrid);
            rtb.Document.Blocks.Add(blockContainer);
        }

        private void btnShowParent_Click_1(object sender, RoutedEventArgs e)
        {
            // When the caret is outside any paragraph, such as inside the BlockUIContainer,
            // Paragraph is null and the caret's parent element is shown instead.
            MessageBox.Show((rtb.Selection.Start.Paragraph ?? rtb.Selection.Start.Parent).ToString());//光标不在段落里时显示它所在的元素
        }

        private void btnInsertElement_Click_1(object sender, RoutedEventArgs e)
        {
            TextPointer curPosition = rtb.Selection.Start;
            Run run = new Run("测试", curPosition);//在光标位置插入这个Run
            TextPointer afterRange = run.ContentEnd;//定义ContentEnd处开始的Range
            // The range runs from just after the new run to the old selection end, so it covers
            // exactly the text that was selected.
            TextRange range = new TextRange(afterRange, rtb.Selection.End);//定义光标位置结束的Range
            range.Text = "";//把range的值清空，相当于删除了range区域的元素
        }  
    }
}
