/*
 * Runs SmugMugPlugin.CreateContent end to end against the stub account data, while a Dialogs
 * instance answers each form in the order it comes on top. Each test's answer list must therefore
 * follow the exact sequence of LogIn, GetSmugMugImages and ChooseSize forms that the run opens.
 * Controls are found by their designer names, and the non-public members SetImageURL, CurrentUser
 * and OnDoubleClick are reached by reflection. The SMUGMUG_DATA variable and the UserId and
 * Password registry values are shared by the whole process and user, which is why the assembly
 * turns off parallel tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SmugMugModel;
using Xunit;
using Image = SmugMugModel.Image;
using static SmugMugToLiveWriter.Tests.Dialogs;

namespace SmugMugToLiveWriter.Tests
{
    /// <summary>
    /// Each test starts the plug-in as the host does, over the sample account, with no stored login;
    /// the stored login is put back as it was afterwards.
    /// </summary>
    public class PluginTests : IDisposable
    {
        /// <summary>
        /// Path.GetFullPath resolves this against the current directory, so the tests expect to run
        /// four folders below the one that holds stubs.
        /// </summary>
        const String Sample = "../../../../stubs/SmugMugModel/sample/";
        /// <summary>
        /// Field initializers run before the constructor body, so these capture the user's own
        /// values before Store blanks them. GetValue gives null when a value is absent.
        /// </summary>
        readonly Object storedId = Application.UserAppDataRegistry.GetValue("UserId");
        readonly Object storedHash = Application.UserAppDataRegistry.GetValue("Password");

        public PluginTests()
        {
            // The stub reads this variable on each login, so setting it once per test is enough.
            Environment.SetEnvironmentVariable("SMUGMUG_DATA", Path.GetFullPath(Sample + "smugmug.xml"));
            // The values are emptied rather than deleted, because the remember-me tests take empty
            // values to mean no stored login.
            Store(String.Empty, String.Empty);
        }

        public void Dispose()
        {
            Store(storedId, storedHash);
        }

        static void Store(Object id, Object hash)
        {
            foreach (var value in new[] { Tuple.Create("UserId", id), Tuple.Create("Password", hash) })
            {
                // A null value is deleted, with no error when it is already absent; any other
                // value is written as it is. So Store(1001, hash) writes a number that GetValue
                // later returns as the Int32 1001.
                if (value.Item2 == null) Application.UserAppDataRegistry.DeleteValue(value.Item1, false);
                else Application.UserAppDataRegistry.SetValue(value.Item1, value.Item2);
            }
        }

        /// <summary>
        /// The returned action only fills in the form and clicks OK; whether the login worked shows
        /// in the later log entries.
        /// </summary>
        static Action<Form> LogInAs(String name, String password, Boolean remember = false)
        {
            return f =>
            {
                Find<TextBox>(f, "UserNameTxtBx").Text = name;
                Find<TextBox>(f, "PasswordTxtBx").Text = password;
                Find<CheckBox>(f, "RemeberMeChckBx").Checked = remember;
                Click(f, "OkBttn");
            };
        }

        /// <summary>
        /// All three dialogs name their cancel button CancelBttn, so this one answer serves each of
        /// them.
        /// </summary>
        static readonly Action<Form> Cancel = f => Click(f, "CancelBttn");

        /// <summary>
        /// Runs the plug-in from the host's call while the answers handle its dialogs.
        /// </summary>
        static (DialogResult result, String content, List<String> log) Start(params Action<Form>[] answers)
        {
            // This is a value the plug-in never writes, so a test can tell an untouched ref
            // argument from content the plug-in handed back.
            String content = "before";
            using (Dialogs dialogs = new Dialogs(answers))
            {
                // The tuple is built before Dispose stops the timer, and the Log list stays
                // readable after that.
                return (new SmugMugPlugin().CreateContent(null, ref content), content, dialogs.Log);
            }
        }

        static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            // Flattens the tree in pre-order, each node before its children, so a category is
            // followed by its albums and subcategories (e.g. Travel, Paris, Italy, Rome).
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        static String[] Tree(Form f)
        {
            return Nodes(Find<TreeView>(f, "UserTreeView").Nodes).Select(n => n.Text).ToArray();
        }

        /// <summary>
        /// Selects the node and double-clicks the tree; returns the thumbnails shown.
        /// </summary>
        static List<CustomPictureBox> Open(Form f, String node)
        {
            TreeView tree = Find<TreeView>(f, "UserTreeView");
            tree.SelectedNode = Nodes(tree.Nodes).First(n => n.Text == node);
            // OnDoubleClick is protected, so it is called by reflection to raise the tree's
            // DoubleClick as a user would. The double-click acts on the node selected just above.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new Object[] { EventArgs.Empty });
            return Find<FlowLayoutPanel>(f, "SelectedAlbumImagesFlwLtPnl").Controls.OfType<CustomPictureBox>().ToList();
        }

        [Fact]
        public void InsertsTheTickedPicturesAtTheChosenSizeWithLinks()
        {
            Action<Form> pick = f =>
            {
                List<CustomPictureBox> pictures = Open(f, "Paris");
                // Ticks the first and third thumbnails of Paris, which are ordered eiffel, louvre,
                // montmartre (see the test on visible pictures).
                pictures[0].Checked = pictures[2].Checked = true;
                Click(f, "OkBttn");
            };
            Action<Form> size = f =>
            {
                Find<ComboBox>(f, "SizesCmbBx").SelectedItem = "Small";
                Find<CheckBox>(f, "EmbedLinkChckBx").Checked = true;
                Click(f, "OkBttn");
            };
            var run = Start(LogInAs("demo", "smugmug"), pick, size);
            Assert.Equal(DialogResult.OK, run.result);

            String eiffel = new Uri(Path.GetFullPath(Sample + "eiffel-S.png")).AbsoluteUri;
            String montmartre = new Uri(Path.GetFullPath(Sample + "montmartre-S.png")).AbsoluteUri;
            // The Small size gives the file suffix S, and the ticked link box wraps each IMG in an
            // A pointing to the same URL. The two pictures follow in thumbnail order, with no
            // separator between them.
            Assert.Equal(String.Format("<A href=\"{0}\"><IMG src=\"{0}\" /></A><A href=\"{1}\"><IMG src=\"{1}\" /></A>", eiffel, montmartre), run.content);
        }

        [Fact]
        public void OkAsksForAPictureAndACancelledSizeAppendsNothing()
        {
            String toSend = null;
            Action<Form> pick = f =>
            {
                // Clicking OK with nothing ticked must show a message and keep the form open. The
                // second OK opens ChooseSize, which the queued Cancel answers, leaving toSend
                // empty. The third OK opens ChooseSize again, which takes its defaults.
                Click(f, "OkBttn");
                Open(f, "Paris")[1].Checked = true;
                Click(f, "OkBttn");
                toSend = ((GetSmugMugImages)f).toSend;
                Click(f, "OkBttn");
            };
            // The answers run nested: ChooseSize opens within pick's OK click, and the Forms
            // timer, still ticking during that dialog, hands it the next answer.
            var run = Start(LogInAs("demo", "smugmug"), pick, Cancel, f => Click(f, "OkBttn"));

            Assert.Equal(DialogResult.OK, run.result);
            Assert.Equal(new[] { "LogIn", "GetSmugMugImages", "Please select at least a picture!", "ChooseSize", "ChooseSize" }, run.log);
            Assert.Equal(String.Empty, toSend);
            // Index 1 is louvre; the default size, Tiny, gives the suffix Ti and no link.
            Assert.Equal(String.Format("<IMG src=\"{0}\" />", new Uri(Path.GetFullPath(Sample + "louvre-Ti.png")).AbsoluteUri), run.content);
        }

        [Fact]
        public void SetImageUrlKnowsEachSizeAndFallsBackToTiny()
        {
            // Takes the first image of the first album, whose file the assertions below expect to
            // be eiffel.png.
            Image image = new Site().Login("demo", "smugmug").GetAlbums()[0].GetImages(true)[0];
            MethodInfo setImageUrl = typeof(GetSmugMugImages).GetMethod("SetImageURL", BindingFlags.Instance | BindingFlags.NonPublic);
            // Maps each ChooseSize item to the file suffix the stub builds. Huge is not a size in
            // the list, so it must fall back to Tiny.
            var sizes = new Dictionary<String, String> { { "Tiny", "Ti" }, { "Thumb", "Th" }, { "Small", "S" }, { "Medium", "M" }, { "Large", "L" }, { "XLarge", "XL" }, { "X2Large", "X2" }, { "X3Large", "X3" }, { "Original", "O" }, { "Huge", "Ti" } };
            using (GetSmugMugImages form = new GetSmugMugImages())
            {
                foreach (var size in sizes)
                {
                    Assert.EndsWith("/eiffel-" + size.Value + ".png", (String)setImageUrl.Invoke(form, new Object[] { size.Key, image }));
                }
                // A null image must give an empty string rather than an exception.
                Assert.Equal(String.Empty, setImageUrl.Invoke(form, new Object[] { "Small", null }));
            }
        }

        [Fact]
        public void SignInAsksForBothFieldsAndReopensAfterARefusal()
        {
            Action<Form> wrong = f =>
            {
                Find<TextBox>(f, "PasswordTxtBx").Text = "smugmug";
                Click(f, "OkBttn");
                // The refused login must add the SmugMugException message to the log and then open
                // the LogIn form again for the next answer.
                LogInAs("demo", "wrong")(f);
            };
            var run = Start(wrong, LogInAs("demo", "smugmug"), Cancel);

            Assert.Equal(new[] { "LogIn", "Please enter a UserName and a Password!", "Invalid login: wrong user name or password.", "LogIn", "GetSmugMugImages" }, run.log);
        }

        [Fact]
        public void CancelledFirstSignInClosesThePlugIn()
        {
            var run = Start(Cancel);

            // Cancelling the only LogIn must end the run with Cancel and leave content as it was.
            Assert.Equal(DialogResult.Cancel, run.result);
            Assert.Equal(new[] { "LogIn", "The login wasn't successful! The plug-in will now close!" }, run.log);
            Assert.Equal("before", run.content);
        }

        [Fact]
        public void RememberMeStoresTheHashAndTheNextStartSignsInWithIt()
        {
            Start(LogInAs("demo", "smugmug", true), Cancel);
            // 1001 is the Id of the demo user, and it is stored as a number.
            Assert.Equal(1001, Application.UserAppDataRegistry.GetValue("UserId"));
            String hash = (String)Application.UserAppDataRegistry.GetValue("Password");
            // The stored value is the stub's SHA-256 hex digest of the password, not the plain
            // text.
            Assert.Equal(new Site().Login("demo", "smugmug").PasswordHash, hash);
            Assert.NotEqual("smugmug", hash);

            String[] tree = null;
            // With the hash stored, the second start must go straight to GetSmugMugImages. The
            // constructor runs only once per test, so the stored login carries over between the
            // two starts.
            Assert.Equal(new[] { "GetSmugMugImages" }, Start(f => { tree = Tree(f); Cancel(f); }).log);
            Assert.Contains("Paris", tree);
        }

        [Fact]
        public void WithoutRememberMeEmptyValuesAreStoredAndTheNextStartAsks()
        {
            // A valid stored login skips LogIn, so the first answer gets GetSmugMugImages. Its
            // ChangeCurrentUser click opens LogIn, which the second answer signs in without
            // remember-me.
            Store(1001, new Site().Login("demo", "smugmug").PasswordHash);
            Start(f => { Click(f, "ChangeCurrentUserBttn"); Cancel(f); }, LogInAs("demo", "smugmug"));
            Assert.Equal(String.Empty, Application.UserAppDataRegistry.GetValue("UserId"));
            Assert.Equal(String.Empty, Application.UserAppDataRegistry.GetValue("Password"));

            // The empty values must not sign anyone in, so the next start has to ask again.
            Assert.Equal("LogIn", Start(Cancel).log[0]);
        }

        [Fact]
        public void ClearEmptiesEachFieldAndUndoPutsItBack()
        {
            using (LogIn login = new LogIn())
            {
                // The form is shown without a modal loop, so no Dialogs timer is involved and the
                // clicks run directly.
                login.Show();
                foreach (var field in new[] { Tuple.Create("UserNameTxtBx", "ClearUserNameBttn"), Tuple.Create("PasswordTxtBx", "ClearPasswordBttn") })
                {
                    TextBox box = Find<TextBox>(login, field.Item1);
                    box.Text = "demo";
                    Click(login, field.Item2);
                    Assert.Equal(new[] { "", "Undo" }, new[] { box.Text, Find<Button>(login, field.Item2).Text });
                    Click(login, field.Item2);
                    Assert.Equal(new[] { "demo", "Clear" }, new[] { box.Text, Find<Button>(login, field.Item2).Text });
                }
            }
        }

        [Fact]
        public void TheTreeLeavesOutEmptyCategoriesAndSubcategories()
        {
            String[] tree = null;
            Start(LogInAs("demo", "smugmug"), f => { tree = Tree(f); Cancel(f); });

            // These are the node texts in pre-order; categories and subcategories that hold no
            // albums must not appear.
            Assert.Equal(new[] { "Travel", "Paris", "Italy", "Rome", "Family", "Birthday" }, tree);
        }

        [Fact]
        public void OpeningAnAlbumShowsItsVisiblePictures()
        {
            List<Image> shown = null;
            Action<Form> open = f =>
            {
                shown = Open(f, "Paris").Select(p => p.PctrBxImage).ToList();
                // Travel is a category, not an album, and Birthday has nothing to show, so each
                // only adds a message. Skip(2) isolates those messages after the LogIn and
                // GetSmugMugImages entries.
                Open(f, "Travel");
                Open(f, "Birthday");
                Cancel(f);
            };
            var run = Start(LogInAs("demo", "smugmug"), open);

            Assert.Equal(new[] { "eiffel-Ti", "louvre-Ti", "montmartre-Ti" }, shown.Select(i => Path.GetFileNameWithoutExtension(i.TinyURL)));
            Assert.Equal(new[] { "This is not an album!", "There are no images in the album!" }, run.log.Skip(2));
        }

        [Fact]
        public void SelectAllAndUnselectTickEveryThumbnail()
        {
            List<Boolean> all = null, none = null;
            Action<Form> select = f =>
            {
                List<CustomPictureBox> pictures = Open(f, "Paris");
                // Ticking one box first checks that SelectAll leaves it ticked while ticking the
                // rest.
                pictures[0].Checked = true;
                Click(f, "SelectAllBttn");
                all = pictures.Select(p => p.Checked).ToList();
                Click(f, "UnselectBttn");
                none = pictures.Select(p => p.Checked).ToList();
                Cancel(f);
            };
            Start(LogInAs("demo", "smugmug"), select);

            Assert.Equal(new[] { true, true, true }, all);
            Assert.Equal(new[] { false, false, false }, none);
        }

        [Fact]
        public void ChangeCurrentUserKeepsTheUserOnCancelAndRebuildsTheTree()
        {
            String[] kept = null, changed = null;
            Action<Form> change = f =>
            {
                Click(f, "ChangeCurrentUserBttn");
                kept = Tree(f);
                Click(f, "ChangeCurrentUserBttn");
                changed = Tree(f);
                Cancel(f);
            };
            // The answers come in this order: demo signs in, change works the images form, Cancel
            // answers the LogIn opened by the first ChangeCurrentUser click, and the guest login
            // answers the second.
            Start(LogInAs("demo", "smugmug"), change, Cancel, LogInAs("guest", "guest"));

            Assert.Contains("Paris", kept);
            Assert.Equal(new[] { "Nature", "Trees" }, changed);
        }

        [Fact]
        public void CancelLogsOutAndInsertsNothing()
        {
            MyUser user = null;
            Action<Form> cancel = f =>
            {
                // The user is read by reflection before cancelling, so the test still holds it
                // once the form closes.
                user = (MyUser)typeof(GetSmugMugImages).GetField("CurrentUser", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                Cancel(f);
            };
            var run = Start(LogInAs("demo", "smugmug"), cancel);

            Assert.Equal(DialogResult.Cancel, run.result);
            Assert.Equal("before", run.content);
            // In the stub, GetTree throws only after Logout, so this proves that Cancel logged the
            // user out.
            Assert.Throws<SmugMugException>(() => user.GetTree());
        }
    }
}
