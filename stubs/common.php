<?php
// Stand-in for the bulk-SMS provider's account store: not the real service. The state (credit,
// saved senders) and the outbox of accepted messages live in the folder that SMS_STUB_STATE
// names, outside the checkout; the first call there copies seed.json into it.

function state_dir()
{
    $dir = getenv('SMS_STUB_STATE') ?: sys_get_temp_dir() . '/bulksms-stub';
    if (!is_dir($dir)) {
        mkdir($dir, 0777, true);
    }
    return $dir;
}

function load_state()
{
    $file = state_dir() . '/state.json';
    if (!file_exists($file)) {
        copy(__DIR__ . '/seed.json', $file);
    }
    return json_decode(file_get_contents($file), true);
}

function save_state($state)
{
    file_put_contents(state_dir() . '/state.json', json_encode($state, JSON_PRETTY_PRINT));
}

function valid_login($state, $user, $pwd)
{
    return $user === $state['username'] && $pwd === $state['password'];
}
