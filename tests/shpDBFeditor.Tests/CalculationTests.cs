/*
 * Runs Column_Expression_Calculate on the loaded cities table. Good text and number expressions
 * must fill the grid, enable Apply and reach the .dbf, while a bad destination, source or syntax
 * gives its own message and leaves Apply off.
 */
using Xunit;

namespace shpDBFeditor.Tests
{
    public class CalculationTests : EditorTest
    {
        [Fact]
        public void TextAndNumericCalculationsFillTheDestinationAndAreWritten()
        {
            string shp = Cities();
            Load(shp);
            Form.Column_Expression_Calculate("NAME", "toupper(NAME)");
            Form.Column_Expression_Calculate("AREA", "[POP] * 2");
            // The indexer takes row then column, and column 0 is SHAPE__ID, so [1, 1] is Osaka's
            // NAME.
            Assert.Equal("OSAKA", Form.TableEditorDataGrid[1, 1]);
            Assert.True(Form.btnApply.Enabled);
            Apply();
            // The .dbf row has no SHAPE__ID; POP 270 doubled is stored in AREA as 540.0, a double.
            Assert.Equal(new object[] { "OSAKA", 270, 540.0 }, ReadDbf(shp).Rows[1]);
        }

        [Fact]
        public void CalculationErrorsAreReported()
        {
            Load(Cities());
            using (var answerer = new Answerer())
            {
                // Each of the four calls fails at a different check, and the expected texts follow
                // the order of the calls.
                Form.Column_Expression_Calculate("NOPE", "toupper(NAME)");
                Form.Column_Expression_Calculate("NAME", "toupper(NOPE)");
                Form.Column_Expression_Calculate("NAME", "toupper NAME");
                Form.Column_Expression_Calculate("AREA", "[POP] *");
                Assert.Equal(new[] { "Could not find destination field!", "Could not find source field!", "The expression doesn't contain parenthesis!", "Syntax Error" }, answerer.Texts);
            }
            Assert.False(Form.btnApply.Enabled);
        }
    }
}
