// SettingUI imports TorleLix.GUI.Controls; the guild window's parts (GuildWindowParts) live in
// TorleLix.Common, beside the guild, so this namespace holds nothing of its own.
namespace TorleLix.GUI.Controls
{
}
